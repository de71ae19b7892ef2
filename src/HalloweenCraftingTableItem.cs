/*
 * Item form of the Halloween Crafting Table, which places a HalloweenCraftingTableObject through
 * its generic base. Unlike the decoration items it carries no housing value. It has only a display
 * description, the Ecopedia entry and a serialized PersistentData slot.
 */
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Housing;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.World.Blocks;
using Eco.Shared.View;
using Eco.Shared.Utils;
using Eco.Gameplay.Objects;
using Eco.Gameplay.GameActions;
using Eco.Core.Items;
using Eco.Shared.Localization;

namespace Eco.Mods.TechTree
{
    using Gameplay.Systems.TextLinks;

    [Serialized]
    [LocDisplayName("Halloween Crafting Table")]
    [Ecopedia("ElvoLorMods", "Halloween", createAsSubPage: true, inPageTooltip: InPageTooltip.ItemOrDiscoverableTooltip)]
    public class HalloweenCraftingTableItem : WorldObjectItem<HalloweenCraftingTableObject>, IPersistentData
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("A special table for Halloween Mod !"); } }

        static HalloweenCraftingTableItem()
        {
            
        }
        /// <summary>
        /// Marked Serialized, so whatever is stored here is saved and loaded with the item.
        /// </summary>
        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }
}
