/*
 * Item form of the black cat decoration; its WorldObjectItem base ties it to
 * HalloweenBlackCatObject, which is what gets placed. HousingVal is the single source of its
 * housing figures: category and room-limit type both "Halloween", value 1, diminishing return 0.3.
 * These are the same figures the bat, boo painting and caldron items use.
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
    [LocDisplayName("Halloween Black Cat")]
    [Ecopedia("ElvoLorMods", "Halloween", createAsSubPage: true, inPageTooltip: InPageTooltip.ItemOrDiscoverableTooltip)]
    public class HalloweenBlackCatItem : WorldObjectItem<HalloweenBlackCatObject>, IPersistentData
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("Halloween Black Cat - So cute !"); } }

        static HalloweenBlackCatItem()
        {
            
        }

        /// <summary>
        /// Shows HousingVal in the tooltip. HousingVal builds a new object on each read, so this
        /// never hands out a shared instance.
        /// </summary>
        [TooltipChildren] public HousingValue HousingTooltip { get { return HousingVal; } }
        [TooltipChildren] public static HousingValue HousingVal
        {
            get
            {
                return new HousingValue()
                { 
                    Category = "Halloween",
                    Val = 1,
                    TypeForRoomLimit = "Halloween",
                    DiminishingReturnPercent = 0.3f
                };
            }
        }
        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }
}
