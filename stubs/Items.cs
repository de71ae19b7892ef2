// Stand-in for the game server's API: item kinds, item attributes, dynamic values and housing
// values, as far as src/ uses them.
namespace Eco.Gameplay.Items
{
    using System;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Objects;
    using Eco.Shared.Localization;

    /// <summary>
    /// Base of every item kind.
    /// </summary>
    public abstract class Item
    {
        public virtual LocString DisplayDescription { get { return default; } }
        public virtual LocString DisplayNamePlural { get { return default; } }
    }

    /// <summary>
    /// An item that a player places in the world as a T.
    /// </summary>
    public abstract class WorldObjectItem<T> : Item where T : WorldObject
    {
    }

    /// <summary>
    /// An item that keeps data of its own while it is carried.
    /// </summary>
    public interface IPersistentData
    {
        object PersistentData { get; set; }
    }

    public abstract class FoodItem : Item
    {
        public abstract float Calories { get; }
        public abstract Nutrients Nutrition { get; }
    }

    public class Nutrients
    {
        public float Carbs { get; set; }
        public float Fat { get; set; }
        public float Protein { get; set; }
        public float Vitamins { get; set; }
    }

    public abstract class ClothingItem : Item
    {
        /// <summary>
        /// The body slot that the clothing is worn in.
        /// </summary>
        public abstract string Slot { get; }
    }

    public abstract class ToolItem : Item
    {
        /// <summary>
        /// Whether the tool highlights blocks of the given type while held.
        /// </summary>
        public abstract bool ShouldHighlight(Type block);
        public abstract IDynamicValue SkilledRepairCost { get; }
    }

    public class LocDisplayNameAttribute : Attribute
    {
        public LocDisplayNameAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; }
    }

    public enum InPageTooltip
    {
        ItemOrDiscoverableTooltip,
    }

    /// <summary>
    /// Places the item on a page of the in-game encyclopedia.
    /// </summary>
    public class EcopediaAttribute : Attribute
    {
        public EcopediaAttribute(string section, string page, bool createAsSubPage = false, InPageTooltip inPageTooltip = default)
        {
            this.Section = section;
            this.Page = page;
            this.CreateAsSubPage = createAsSubPage;
            this.InPageTooltip = inPageTooltip;
        }

        public string Section { get; }
        public string Page { get; }
        public bool CreateAsSubPage { get; }
        public InPageTooltip InPageTooltip { get; }
    }

    public class TagAttribute : Attribute
    {
        public TagAttribute(string tag)
        {
            this.Tag = tag;
        }

        public string Tag { get; }
    }

    public class WeightAttribute : Attribute
    {
        public WeightAttribute(int weight)
        {
            this.Weight = weight;
        }

        public int Weight { get; }
    }
}

namespace Eco.Gameplay.DynamicValues
{
    /// <summary>
    /// A number that the server may work out anew each time it is read.
    /// </summary>
    public interface IDynamicValue
    {
        float Value { get; }
    }

    public class ConstantValue : IDynamicValue
    {
        public ConstantValue(float value)
        {
            this.Value = value;
        }

        public float Value { get; }
    }
}

namespace Eco.Gameplay.Systems.Tooltip
{
    using System;

    /// <summary>
    /// Shows the member's value in the item's tooltip.
    /// </summary>
    public class TooltipChildrenAttribute : Attribute
    {
    }
}

namespace Eco.Gameplay.Housing
{
    /// <summary>
    /// What a placed object adds to the housing score of its room.
    /// </summary>
    public class HousingValue
    {
        public string Category { get; set; }
        public float Val { get; set; }
        public string TypeForRoomLimit { get; set; }
        public float DiminishingReturnPercent { get; set; }
    }
}
