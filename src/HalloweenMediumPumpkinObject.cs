/*
 * Adds a medium pumpkin decoration crafted from two pumpkins at the Halloween crafting table. The
 * item carries its housing stats in a static HousingVal and shows them in its tooltip, and the
 * placed HalloweenMediumPumpkinObject applies the same values to its HousingComponent when it
 * initializes.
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
    [LocDisplayName("Halloween Medium Pumpkin")]
    [Ecopedia("IxlaTo", "Halloween", createAsSubPage: true)]
    public class HalloweenMediumPumpkinItem : WorldObjectItem<HalloweenMediumPumpkinObject>, IPersistentData
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("Halloween Medium Pumpkin - So cute !"); } }

        static HalloweenMediumPumpkinItem()
        {
        }

        [TooltipChildren]
        public HousingValue HousingTooltip { get { return HousingVal; } }

        /// <summary>
        /// A new HousingValue is built on each access; Val 1 and the 0.3 diminishing percent match
        /// every other Halloween decoration.
        /// </summary>
        [TooltipChildren] public static HousingValue HousingVal => new HousingValue
            {
                Category = "Halloween",
                Val = 1,
                TypeForRoomLimit = "Halloween",
                DiminishingReturnPercent = 0.3f,
            };

        /// <summary>
        /// Kept with the item through serialization and listed under its tooltip.
        /// </summary>
        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }

    public class HalloweenMediumPumpkinRecipe : RecipeFamily
    {
        public HalloweenMediumPumpkinRecipe()
        {
            this.Initialize(Localizer.DoStr("Halloween Medium Pumpkin"), typeof(HalloweenMediumPumpkinRecipe));

            // One recipe only: two PumpkinItem in, one HalloweenMediumPumpkinItem out.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Halloween Medium Pumpkin",
                    Localizer.DoStr("Halloween Medium Pumpkin"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(PumpkinItem), 2),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HalloweenMediumPumpkinItem>()
                    })
            };
            // Base labor of 200 calories and one craft minute, half the large pumpkin's cost for
            // half its pumpkins.
            this.LaborInCalories = CreateLaborInCaloriesValue(200);
            this.CraftMinutes = CreateCraftTimeValue(1);
            this.Initialize(Localizer.DoStr("Halloween Medium Pumpkin"), typeof(HalloweenMediumPumpkinRecipe));

            // Registers the family on the Halloween crafting table so the recipe is offered there.
            CraftingComponent.AddRecipe(typeof(HalloweenCraftingTableObject), this);
        }
    }


    #endregion

    #region Decorative Object
    /// <summary>
    /// Every instance is given the three listed components; Initialize below depends on
    /// HousingComponent being among them.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(HousingComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public class HalloweenMediumPumpkinObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Halloween Medium Pumpkin"); } }
        /// <summary>
        /// Uses the Pumpkin table texture, the same as the other pumpkin objects and the skull.
        /// </summary>
        public override TableTextureMode TableTexture => TableTextureMode.Pumpkin;
        public virtual Type RepresentedItemType { get { return typeof(HalloweenMediumPumpkinItem); } }

        protected override void Initialize()
        {
            // Copies the item's housing stats onto the placed object.
            this.GetComponent<HousingComponent>().Set(HalloweenMediumPumpkinItem.HousingVal);
        }
    }
    #endregion
}
