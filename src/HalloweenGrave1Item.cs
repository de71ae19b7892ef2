/*
 * Item form of the first grave decoration, which places a HalloweenGrave1Object through its
 * generic base. It has no housing value. Besides the Ecopedia entry and description, it holds only
 * a serialized PersistentData slot.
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
    [LocDisplayName("Halloween Grave 1")]
    [Ecopedia("ElvoLorMods", "Halloween", createAsSubPage: true, inPageTooltip: InPageTooltip.ItemOrDiscoverableTooltip)]
    public class HalloweenGrave1Item : WorldObjectItem<HalloweenGrave1Object>, IPersistentData
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("Halloween Grave - Bury them with style !"); } }

        static HalloweenGrave1Item()
        {
            
        }
        /// <summary>
        /// Saved and loaded along with the item because of the Serialized attribute.
        /// </summary>
        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }
}
