namespace game {

/// <summary>
/// One rolled affix on an item: the affix proto id, the level it was rolled at and its value.
/// An empty socket has affix_id 0 and no affix.
/// </summary>
public struct ItemSocket
{
    public uint affix_id;
    public uint level;
    public float value;

    public ItemSocket(uint affix_id, uint level, float value)
    {
        this.affix_id = affix_id;
        this.level = level;
        this.value = value;
    }

    public ProtoAffix affix {
        get { return affix_id == 0 ? null : affix_id.AsConf<ProtoAffix>(); }
    }

    /// <summary>
    /// The modifier the affix gives an item of this proto at the item's level: the value keeps its
    /// place in the affix's range from the rolled level to that level. Empty socket: NONE.
    /// </summary>
    public ConfModifier AsModifierOf(ProtoItem item_proto, int item_level)
    {
        var mod = new ConfModifier();
        var a = affix;
        if (a == null) {
            return mod;
        }
        mod.type = a.modifier;
        mod.value = AffixValueCalculator.TweakAffixValueForLevel(value, a, item_proto, (int)level, item_level);
        return mod;
    }
}

}
