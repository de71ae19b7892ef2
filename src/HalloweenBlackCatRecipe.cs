/*
 * Builds the one-recipe family that crafts one Halloween Black Cat from 5 shale and registers it
 * with the Halloween Crafting Table.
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
    public class HalloweenBlackCatRecipe : RecipeFamily
    {
        public HalloweenBlackCatRecipe()
        {
            this.Initialize(Localizer.DoStr("Halloween Black Cat"), typeof(HalloweenBlackCatRecipe));

            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Halloween Black Cat",
                    Localizer.DoStr("Halloween Black Cat"),
                    new []
                    {
                        new IngredientElement(typeof(ShaleItem), 5),
                    },
                    new []
                    {
                        new CraftingElement<HalloweenBlackCatItem>(),
                    })
            };
            // Each craft grants 0.5 experience, costs 100 labor calories and takes 0.5 craft
            // minutes. Labor and time go through the base class factory methods rather than being
            // stored as plain numbers.
            this.ExperienceOnCraft = 0.5f;
            this.LaborInCalories = CreateLaborInCaloriesValue(100);
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            
            // Initialize is called again once the recipe list and costs are in place, before the
            // family is handed to the table.
            this.Initialize(Localizer.DoStr("Halloween Black Cat"), typeof(HalloweenBlackCatRecipe));
            // Keyed on the table's object type, so every placed HalloweenCraftingTableObject
            // offers this recipe.
            CraftingComponent.AddRecipe(typeof(HalloweenCraftingTableObject), this);
        }
    }
}
