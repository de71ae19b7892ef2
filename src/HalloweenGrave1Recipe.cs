/*
 * Registers the first grave recipe at the Halloween Crafting Table: 20 of Rock make one Halloween
 * Grave 1 for 0.5 experience. At 150 labor calories and 1 craft minute it costs the most of the
 * table's recipes.
 */
using System.Collections.Generic;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.DynamicValues.Mods;
using Eco.Gameplay.Players;
using Eco.Gameplay.Items;
using Eco.Shared.Utils;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Core.Items;
using Eco.Shared.Localization;

namespace Eco.Mods.TechTree
{
    public class HalloweenGrave1Recipe : RecipeFamily
    {
        public HalloweenGrave1Recipe()
        {
            this.Initialize(Localizer.DoStr("Halloween Grave 1"), typeof(HalloweenGrave1Recipe));

            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Halloween Grave 1",
                    Localizer.DoStr("Halloween Grave 1"),
                    new []
                    {
                        new IngredientElement("Rock", 20),
                    },
                    new []
                    {
                        new CraftingElement<HalloweenGrave1Item>(),
                    })
            };
            this.ExperienceOnCraft = 0.5f;
            this.LaborInCalories = CreateLaborInCaloriesValue(150);
            this.CraftMinutes = CreateCraftTimeValue(1);
            
            // Initialize runs again after the recipe and its costs are set, then the family is
            // added to the table.
            this.Initialize(Localizer.DoStr("Halloween Grave 1"), typeof(HalloweenGrave1Recipe));
            CraftingComponent.AddRecipe(typeof(HalloweenCraftingTableObject), this);
        }
    }
}
