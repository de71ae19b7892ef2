/*
 * Registers the recipe for one Halloween Boo Painting, crafted at the Halloween Crafting Table
 * from wood boards and shale. Each craft gives 0.5 experience and costs 100 labor calories and 0.5
 * craft minutes.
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
    public class HalloweenBooPaintingRecipe : RecipeFamily
    {
        public HalloweenBooPaintingRecipe()
        {
            this.Initialize(Localizer.DoStr("Halloween Boo Painting"), typeof(HalloweenBooPaintingRecipe));

            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Halloween Boo Painting",
                    Localizer.DoStr("Halloween Boo Painting"),
                    new []
                    {
                        new IngredientElement("WoodBoard", 4),
                        new IngredientElement(typeof(ShaleItem), 5),
                    },
                    new []
                    {
                        new CraftingElement<HalloweenBooPaintingItem>(),
                    })
            };
            this.ExperienceOnCraft = 0.5f;
            this.LaborInCalories = CreateLaborInCaloriesValue(100);
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            
            // Called again once the recipe list and costs are set, just before the family is added
            // to the table.
            this.Initialize(Localizer.DoStr("Halloween Boo Painting"), typeof(HalloweenBooPaintingRecipe));
            CraftingComponent.AddRecipe(typeof(HalloweenCraftingTableObject), this);
        }
    }
}
