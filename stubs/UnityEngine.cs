// Stand-ins for the Unity engine and the game's item base class: only the members that the plug-in calls.
using System;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class SerializeField : Attribute { }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;
    }
}

// The game's hooks, which the items override, do nothing here.
public class GrabbableObject : UnityEngine.MonoBehaviour
{
    public virtual void PocketItem() { }

    public virtual void EquipItem() { }
}
