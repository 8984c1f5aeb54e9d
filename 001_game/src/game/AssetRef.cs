// A loaded asset of the game's asset store: its name and the loaded object.
using UnityEngine;

namespace game
{
    public class AssetRef
    {
        public readonly string asset;
        public readonly GameObject obj;

        public AssetRef(string asset, GameObject obj)
        {
            this.asset = asset;
            this.obj = obj;
        }

        public GameObject Instantiate()
        {
            return (GameObject)Object.Instantiate(obj);
        }
    }
}
