namespace game {

/// <summary>
/// One rolled affix on an item: the affix proto id, the level it was rolled at and its value.
/// (Declared here for InventoryItem; the loot area owns its behaviour.)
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
}

}
