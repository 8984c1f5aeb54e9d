// Named counters with an icon and a value, each drawn as a copy of a template object.
using System.Collections.Generic;
using UnityEngine;

namespace game
{
    public class AbilityCounters
    {
        readonly GameObject tpl;
        readonly Dictionary<string, GameObject> items = new Dictionary<string, GameObject>();

        public AbilityCounters(GameObject tpl)
        {
            this.tpl = tpl;
            // Hidden so only its clones show; Add activates each clone.
            tpl.SetActive(false);
        }

        public void Add(string name, ConfAtlasItem icon, uint val)
        {
            var go = UIWindowBase.CloneTpl(tpl);
            go.SetActive(true);
            UI.SetAtlasIcon(go.GetChild("icon"), icon);
            items[name] = go;
            // Runs after the entry is stored because SetValue looks the clone up by name.
            SetValue(name, val);
        }

        public void SetValue(string name, uint val)
        {
            // An unknown name throws KeyNotFoundException here and in Remove.
            items[name].GetChild("txt_value").SetText(val.ToString());
        }

        public void Remove(string name)
        {
            Object.Destroy(items[name]);
            // Dropping the name lets a later Add reuse it.
            items.Remove(name);
        }
    }
}
