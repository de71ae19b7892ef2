/*
 * Adds a small pumpkin decoration made from a single pumpkin at the Halloween crafting table. The
 * item defines static housing stats that its tooltip shows, and the placed
 * HalloweenSmallPumpkinObject copies them into its HousingComponent when it initializes; the
 * recipe registers itself with the table in its constructor.
 */
namespace Eco.Mods.TechTree
{
    using System;
    using System.Collections.Generic;
    using Eco.Core.Items;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Shared.Items;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;

    #region Customization Items
    [Serialized]
    [LocDisplayName("Halloween Small Pumpkin")]
    [Ecopedia("IxlaTo", "Halloween", createAsSubPage: true)]
    public class HalloweenSmallPumpkinItem : WorldObjectItem<HalloweenSmallPumpkinObject>, IPersistentData
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("Halloween Small Pumpkin - So cute !"); } }

        static HalloweenSmallPumpkinItem()
        {
        }

        [TooltipChildren]
        public HousingValue HousingTooltip { get { return HousingVal; } }

        /// <summary>
        /// Rebuilt on every read; the values are identical to the medium and large pumpkins, so
        /// size changes only the recipe cost, not the housing score.
        /// </summary>
        [TooltipChildren] public static HousingValue HousingVal => new HousingValue
            {
                Category = "Halloween",
                Val = 1,
                TypeForRoomLimit = "Halloween",
                DiminishingReturnPercent = 0.3f,
            };

        /// <summary>
        /// Serialized along with the item and shown under its tooltip.
        /// </summary>
        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }

    public class HalloweenSmallPumpkinRecipe : RecipeFamily
    {
        public HalloweenSmallPumpkinRecipe()
        {
            this.Initialize(Localizer.DoStr("Halloween Small Pumpkin"), typeof(HalloweenSmallPumpkinRecipe));

            // One PumpkinItem yields one HalloweenSmallPumpkinItem.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Halloween Small Pumpkin",
                    Localizer.DoStr("Halloween Small Pumpkin"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(PumpkinItem), 1),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HalloweenSmallPumpkinItem>()
                    })
            };
            // Base labor of 100 calories and half a minute, versus 200 and one minute for the
            // two-pumpkin medium version.
            this.LaborInCalories = CreateLaborInCaloriesValue(100);
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            // Second Initialize, run once the recipe, labor and time are in place.
            this.Initialize(Localizer.DoStr("Halloween Small Pumpkin"), typeof(HalloweenSmallPumpkinRecipe));

            // Makes the recipe available at the Halloween crafting table.
            CraftingComponent.AddRecipe(typeof(HalloweenCraftingTableObject), this);
        }
    }
    #endregion

    #region Decorative Object
    /// <summary>
    /// These components are attached to every instance; HousingComponent is the one Initialize
    /// reads.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(HousingComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public class HalloweenSmallPumpkinObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Halloween Small Pumpkin"); } }
        /// <summary>
        /// Pumpkin table texture, like the other pumpkins.
        /// </summary>
        public override TableTextureMode TableTexture => TableTextureMode.Pumpkin;
        public virtual Type RepresentedItemType { get { return typeof(HalloweenSmallPumpkinItem); } }

        protected override void Initialize()
        {
            // Copies the item's housing stats onto the placed pumpkin.
            this.GetComponent<HousingComponent>().Set(HalloweenSmallPumpkinItem.HousingVal);
        }
    }
    #endregion
}
