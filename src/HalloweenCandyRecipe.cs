/*
 * Registers the candy recipe at the Halloween Crafting Table: 0.2 sugar makes one Halloween Candy,
 * for 0.5 experience, 20 labor calories and 0.25 craft minutes.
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
    public class HalloweenCandyRecipe : RecipeFamily
    {
        public HalloweenCandyRecipe()
        {
            this.Initialize(Localizer.DoStr("Halloween Candy"), typeof(HalloweenCandyRecipe));

            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Halloween Candy",
                    Localizer.DoStr("Halloween Candy"),
                    new []
                    {
                        new IngredientElement(typeof(SugarItem), 0.2f),
                    },
                    new []
                    {
                        new CraftingElement<HalloweenCandyItem>(),
                    })
            };
            this.ExperienceOnCraft = 0.5f;
            // Cheaper than the decoration recipes: a fifth of their 100 labor calories and half of
            // their 0.5 craft minutes.
            this.LaborInCalories = CreateLaborInCaloriesValue(20);
            this.CraftMinutes = CreateCraftTimeValue(0.25f);
            
            this.Initialize(Localizer.DoStr("Halloween Candy"), typeof(HalloweenCandyRecipe));
            CraftingComponent.AddRecipe(typeof(HalloweenCraftingTableObject), this);
        }
    }
}
