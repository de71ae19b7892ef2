/*
 * Adds a skull decoration carved from five limestone at the Halloween crafting table. Its item
 * holds static housing stats that its tooltip displays and that the placed HalloweenSkullObject
 * copies into its HousingComponent on Initialize; the recipe family adds itself to the table when
 * constructed.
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
    [LocDisplayName("Halloween Skull")]
    [Ecopedia("IxlaTo", "Halloween", createAsSubPage: true)]
    public class HalloweenSkullItem : WorldObjectItem<HalloweenSkullObject>, IPersistentData
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("Halloween Skull - So cute !"); } }

        static HalloweenSkullItem()
        {
        }

        [TooltipChildren]
        public HousingValue HousingTooltip { get { return HousingVal; } }

        /// <summary>
        /// Each read returns a fresh HousingValue with the same Halloween category, room-limit
        /// type, value 1 and 0.3 diminishing percent as the pumpkins and spider.
        /// </summary>
        [TooltipChildren] public static HousingValue HousingVal => new HousingValue
            {
                Category = "Halloween",
                Val = 1,
                TypeForRoomLimit = "Halloween",
                DiminishingReturnPercent = 0.3f,
            };

        /// <summary>
        /// Serialized with the item and shown under its tooltip.
        /// </summary>
        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }

    public class HalloweenSkullRecipe : RecipeFamily
    {
        public HalloweenSkullRecipe()
        {
            this.Initialize(Localizer.DoStr("Halloween Skull"), typeof(HalloweenSkullRecipe));

            // Five LimestoneItem make one skull.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Halloween Skull",
                    Localizer.DoStr("Halloween Skull"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(LimestoneItem), 5),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HalloweenSkullItem>()
                    })
            };
            // Base labor of 100 calories and half a craft minute, the same as the small pumpkin
            // and the spider.
            this.LaborInCalories = CreateLaborInCaloriesValue(100);
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            this.Initialize(Localizer.DoStr("Halloween Skull"), typeof(HalloweenSkullRecipe));

            // Ties the recipe to HalloweenCraftingTableObject so it can be crafted there.
            CraftingComponent.AddRecipe(typeof(HalloweenCraftingTableObject), this);
        }
    }
    #endregion

    #region Decorative Object
    /// <summary>
    /// PropertyAuthComponent, HousingComponent and SolidGroundComponent are attached to every
    /// skull; the housing one must exist for Initialize.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(HousingComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public class HalloweenSkullObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Halloween Skull"); } }
        /// <summary>
        /// Shares the Pumpkin table texture with the pumpkin objects.
        /// </summary>
        public override TableTextureMode TableTexture => TableTextureMode.Pumpkin;
        public virtual Type RepresentedItemType { get { return typeof(HalloweenSkullItem); } }

        protected override void Initialize()
        {
            // Applies the item's housing stats to this placed skull.
            this.GetComponent<HousingComponent>().Set(HalloweenSkullItem.HousingVal);
        }
    }
    #endregion
}
