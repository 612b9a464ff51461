using UnityEngine;

namespace WalletLib
{
    public class AdvancedWarpCoreGrabbableObject : GrabbableObject
    {
        /// <summary>
        /// Both fields are assigned in the Unity inspector; if either is left unset, SetActive
        /// throws in PocketItem and EquipItem.
        /// </summary>
        [SerializeField] GameObject canvasRoot1;
        [SerializeField] GameObject canvasRoot2;

        public override void PocketItem()
        {
            // The base behaviour runs first, and only afterwards are both screens hidden.
            base.PocketItem();

            // Make the screens disappear while the object is pocketed.
            this.canvasRoot1.SetActive(false);
            this.canvasRoot2.SetActive(false);
        }

        public override void EquipItem()
        {
            base.EquipItem();

            // Show the screens when equipped.
            this.canvasRoot1.SetActive(true);
            this.canvasRoot2.SetActive(true);
        }

    }
}
