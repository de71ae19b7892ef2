/*
 * Registers a one-recipe family that turns 5 shale into one Halloween Bat at the Halloween
 * Crafting Table. Each craft gives 0.5 experience and costs 100 labor calories and half a minute
 * of craft time.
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
    public class HalloweenBatRecipe : RecipeFamily
    {
        public HalloweenBatRecipe()
        {
            this.Initialize(Localizer.DoStr("Halloween Bat"), typeof(HalloweenBatRecipe));

            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Halloween Bat",
                    Localizer.DoStr("Halloween Bat"),
                    new []
                    {
                        new IngredientElement(typeof(ShaleItem), 5),
                    },
                    new []
                    {
                        new CraftingElement<HalloweenBatItem>(),
                    })
            };
            this.ExperienceOnCraft = 0.5f;
            this.LaborInCalories = CreateLaborInCaloriesValue(100);
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            
            // Initialize runs a second time here. This happens after Recipes, experience, labor
            // and time are assigned, and before the family is added to the table.
            this.Initialize(Localizer.DoStr("Halloween Bat"), typeof(HalloweenBatRecipe));
            // Registration is keyed on the table's object type, so every placed
            // HalloweenCraftingTableObject offers this recipe.
            CraftingComponent.AddRecipe(typeof(HalloweenCraftingTableObject), this);
        }
    }
}
