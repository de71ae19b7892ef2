/*
 * Makes the Halloween Crafting Table craftable at the workbench from 20 of Wood. The other
 * Halloween recipes can only be crafted at this table, so this recipe comes first in the set.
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
    public class HalloweenCraftingTableRecipe : RecipeFamily
    {
        public HalloweenCraftingTableRecipe()
        {
            // The recipe is built before Initialize is called and only then placed in Recipes.
            // "Wood" names the ingredient by string rather than by item type.
            var recipe = new Recipe(
                    "HalloweenCraftingTable",
                    Localizer.DoStr("Halloween Crafting Table"),
                    new []
                    {
                        new IngredientElement("Wood", 20),
                    },
                    new []
                    {
                        new CraftingElement<HalloweenCraftingTableItem>()
                    });
            this.Initialize(Localizer.DoStr("Halloween Crafting Table"), typeof(HalloweenCraftingTableRecipe));

            this.Recipes = new List<Recipe>
            { 
                recipe
            };

            // Sets 100 labor calories and 1 craft minute. Unlike the recipes made at the Halloween
            // table, no ExperienceOnCraft is assigned here.
            this.LaborInCalories = CreateLaborInCaloriesValue(100);
            this.CraftMinutes = CreateCraftTimeValue(1);
            this.Initialize(Localizer.DoStr("Halloween Crafting Table"), typeof(HalloweenCraftingTableRecipe));
            // Registered with WorkbenchObject, not with the Halloween table it produces.
            CraftingComponent.AddRecipe(typeof(WorkbenchObject), this);
        }
    }
}
