/*
 * Adds a spider decoration made from ten shale at the Halloween crafting table. The item keeps its
 * housing stats in a static HousingVal shown in its tooltip; the placed HalloweenSpiderObject
 * occupies a column two blocks tall and, on Initialize, copies those stats into its
 * HousingComponent. Its table texture is Dinnerset rather than the Pumpkin used by the other
 * decorations.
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
    using Eco.Shared.Math;
    using Eco.Shared.Serialization;

    #region Customization Items
    [Serialized]
    [LocDisplayName("Halloween Spider")]
    [Ecopedia("IxlaTo", "Halloween", createAsSubPage: true)]
    public class HalloweenSpiderItem : WorldObjectItem<HalloweenSpiderObject>, IPersistentData
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("Halloween Spider - So cute !"); } }

        static HalloweenSpiderItem()
        {
        }

        [TooltipChildren]
        public HousingValue HousingTooltip { get { return HousingVal; } }

        /// <summary>
        /// Built anew on every read, with the same Halloween category, room-limit type, value 1 and
        /// 0.3 diminishing percent as the other decorations.
        /// </summary>
        [TooltipChildren] public static HousingValue HousingVal => new HousingValue
            {
                Category = "Halloween",
                Val = 1,
                TypeForRoomLimit = "Halloween",
                DiminishingReturnPercent = 0.3f,
            };

        /// <summary>
        /// Serialized with the item and listed under its tooltip.
        /// </summary>
        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }

    public class HalloweenSpiderRecipe : RecipeFamily
    {
        public HalloweenSpiderRecipe()
        {
            this.Initialize(Localizer.DoStr("Halloween Spider"), typeof(HalloweenSpiderRecipe));

            // Ten ShaleItem give one spider.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Halloween Spider",
                    Localizer.DoStr("Halloween Spider"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(ShaleItem), 10),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HalloweenSpiderItem>()
                    })
            };
            // Base labor of 100 calories and half a craft minute.
            this.LaborInCalories = CreateLaborInCaloriesValue(100);
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            this.Initialize(Localizer.DoStr("Halloween Spider"), typeof(HalloweenSpiderRecipe));

            // Registers the spider recipe on the Halloween crafting table.
            CraftingComponent.AddRecipe(typeof(HalloweenCraftingTableObject), this);
        }
    }
    #endregion

    #region Decorative Object
    /// <summary>
    /// Every spider gets these three components; Initialize needs the HousingComponent.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(HousingComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public class HalloweenSpiderObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Halloween Spider"); } }
        /// <summary>
        /// Dinnerset table texture, the only Halloween decoration here not using Pumpkin.
        /// </summary>
        public override TableTextureMode TableTexture => TableTextureMode.Dinnerset;
        public virtual Type RepresentedItemType { get { return typeof(HalloweenSpiderItem); } }

        static HalloweenSpiderObject()
        {
            // Two cells, the origin and the one directly above it (y is 1), so the spider takes
            // one column two blocks high.
            AddOccupancy<HalloweenSpiderObject>(new List<BlockOccupancy>(0)
            {
                new BlockOccupancy(new Vector3i(0, 0, 0)),
                new BlockOccupancy(new Vector3i(0, 1, 0)),
            });
        }

        protected override void Initialize()
        {
            // Applies the item's housing stats to the placed spider.
            this.GetComponent<HousingComponent>().Set(HalloweenSpiderItem.HousingVal);
        }
    }
    #endregion
}
