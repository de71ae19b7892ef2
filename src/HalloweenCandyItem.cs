/*
 * Defines Halloween Candy as a food item: each one yields 20 calories, and its nutrient profile is
 * 18 carbs with every other nutrient at zero. The nutrition object is created once for the type
 * and returned on every read.
 */
using Eco.Core.Items;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Items;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.World;
using Eco.World.Blocks;
using Eco.Shared.Localization;

namespace Eco.Mods.TechTree
{
    [Serialized]
    [LocDisplayName("Halloween Candy")]
    [Ecopedia("ElvoLorMods", "Halloween", createAsSubPage: true, inPageTooltip: InPageTooltip.ItemOrDiscoverableTooltip)]
    public class HalloweenCandyItem : FoodItem
    {
        /// <summary>
        /// The plural display name is the same text as the singular.
        /// </summary>
        public override LocString DisplayNamePlural { get { return Localizer.DoStr("Halloween Candy");   } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Halloween Candy - Don't eat too much of them !"); } }

        public override float Calories { get { return 20; } }

        /// <summary>
        /// Static and shared by all candy items. Fat, Protein and Vitamins are zero, so carbs are
        /// the only nutrient the candy carries.
        /// </summary>
        private static Nutrients nutrition = new Nutrients() { Carbs = 18, Fat = 0, Protein = 0, Vitamins = 0 };
        public override Nutrients Nutrition { get { return nutrition; } }
    }
}
