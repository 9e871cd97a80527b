namespace Belraren.Commons.Abstract.Entities.Enums
{
    /// <summary>
    /// Five rarity grades with values 0 (Common) up to 4 (Legendary).
    /// </summary>
    public enum Rarity
    {
        Common,
        Uncommon,
        Rare,
        Epic,
        Legendary
    }
}
