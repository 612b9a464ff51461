using UnityEngine;

namespace WalletLib
{
    public class SimpleWarpCoreGrabbableObject : GrabbableObject
    {
        /// <summary>
        /// Must be set in the inspector; a missing reference throws when the item is pocketed or
        /// equipped.
        /// </summary>
        [SerializeField] GameObject canvasRoot;

        public override void PocketItem()
        {
            base.PocketItem();

            // Make the screens disappear while the object is pocketed.
            this.canvasRoot.SetActive(false);
        }

        public override void EquipItem()
        {
            // Showing the screen after base.EquipItem leaves the base equip logic untouched.
            base.EquipItem();

            // Show the screens when equipped.
            this.canvasRoot.SetActive(true);
        }

    }
}
