/*
 * Adds a placeable large pumpkin decoration: a recipe turns four pumpkins into the item, the item
 * places a HalloweenLargePumpkinObject, and that object fills a 2x2x2 block space. The item's
 * static HousingVal is where the housing stats are defined; its tooltip shows them and the placed
 * object copies them into its HousingComponent on Initialize. The recipe adds itself to the
 * Halloween crafting table in its constructor.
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
    [LocDisplayName("Halloween Large Pumpkin")]
    [Ecopedia("IxlaTo", "Halloween", createAsSubPage: true)]
    public class HalloweenLargePumpkinItem : WorldObjectItem<HalloweenLargePumpkinObject>, IPersistentData
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("Halloween Large Pumpkin - So cute !"); } }

        static HalloweenLargePumpkinItem()
        {
        }

        [TooltipChildren]
        public HousingValue HousingTooltip { get { return HousingVal; } }

        /// <summary>
        /// Expression-bodied, so every read builds a new HousingValue; all the Halloween
        /// decorations use these same category and room-limit strings, value 1 and 0.3 diminishing
        /// percent.
        /// </summary>
        [TooltipChildren] public static HousingValue HousingVal => new HousingValue
        {
            Category = "Halloween",
            Val = 1,
            TypeForRoomLimit = "Halloween",
            DiminishingReturnPercent = 0.3f,
        };

        /// <summary>
        /// Serialized with the item, so whatever is stored here travels with it, and also listed
        /// under its tooltip.
        /// </summary>
        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }

    public class HalloweenLargePumpkinRecipe : RecipeFamily
    {
        public HalloweenLargePumpkinRecipe()
        {
            this.Initialize(Localizer.DoStr("Halloween Large Pumpkin"), typeof(HalloweenLargePumpkinRecipe));

            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Halloween Large Pumpkin",
                    Localizer.DoStr("Halloween Large Pumpkin"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(PumpkinItem), 4),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HalloweenLargePumpkinItem>()
                    })
            };
            // Base cost of 400 calories and two minutes, double the medium pumpkin's 200 calories
            // and one minute, matching its doubled pumpkin input.
            this.LaborInCalories = CreateLaborInCaloriesValue(400);
            this.CraftMinutes = CreateCraftTimeValue(2);
            // Called again once the recipe list, labor and time above are assigned.
            this.Initialize(Localizer.DoStr("Halloween Large Pumpkin"), typeof(HalloweenLargePumpkinRecipe));

            CraftingComponent.AddRecipe(typeof(HalloweenCraftingTableObject), this);
        }

        
    }
    #endregion

    #region Decorative Object
    /// <summary>
    /// The three listed components are attached to every instance; Initialize below relies on
    /// HousingComponent being one of them.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(HousingComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public class HalloweenLargePumpkinObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Halloween Large Pumpkin"); } }
        public override TableTextureMode TableTexture => TableTextureMode.Pumpkin;
        public virtual Type RepresentedItemType { get { return typeof(HalloweenLargePumpkinItem); } }

        static HalloweenLargePumpkinObject()
        {
            // The footprint is every combination of x, y and z in {0,1}, eight cells, so the
            // pumpkin occupies a 2x2x2 cube starting at its origin block.
            AddOccupancy<HalloweenLargePumpkinObject>(new List<BlockOccupancy>(0)
            {
                new BlockOccupancy(new Vector3i(0, 0, 0)),
                new BlockOccupancy(new Vector3i(1, 0, 0)),
                new BlockOccupancy(new Vector3i(0, 0, 1)),
                new BlockOccupancy(new Vector3i(1, 0, 1)),
                
                new BlockOccupancy(new Vector3i(0, 1, 0)),
                new BlockOccupancy(new Vector3i(1, 1, 0)),
                new BlockOccupancy(new Vector3i(0, 1, 1)),
                new BlockOccupancy(new Vector3i(1, 1, 1)),
            });
        }

        protected override void Initialize()
        {
            // Pushes the item's housing stats onto this object's HousingComponent, so the placed
            // pumpkin scores the same values its tooltip shows.
            this.GetComponent<HousingComponent>().Set(HalloweenLargePumpkinItem.HousingVal);
        }
    }
    #endregion

}
