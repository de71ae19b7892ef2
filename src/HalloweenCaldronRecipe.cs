/*
 * Registers the caldron recipe at the Halloween Crafting Table: 2 iron bars, 5 fiber filler and 5
 * kelp make one Halloween Caldron, with 0.5 experience, 100 labor calories and 0.5 craft minutes.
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
    public class HalloweenCaldronRecipe : RecipeFamily
    {
        public HalloweenCaldronRecipe()
        {
            this.Initialize(Localizer.DoStr("Halloween Caldron"), typeof(HalloweenCaldronRecipe));

            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Halloween Caldron",
                    Localizer.DoStr("Halloween Caldron"),
                    new []
                    {
                        new IngredientElement(typeof(IronBarItem), 2),
                        new IngredientElement(typeof(FiberFillerItem), 5),
                        new IngredientElement(typeof(KelpItem), 5),
                    },
                    new []
                    {
                        new CraftingElement<HalloweenCaldronItem>(),
                    })
            };
            this.ExperienceOnCraft = 0.5f;
            this.LaborInCalories = CreateLaborInCaloriesValue(100);
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            
            // A second Initialize, run after the recipe list and costs are assigned and before
            // registration.
            this.Initialize(Localizer.DoStr("Halloween Caldron"), typeof(HalloweenCaldronRecipe));
            // Adds this family to what every HalloweenCraftingTableObject can craft.
            CraftingComponent.AddRecipe(typeof(HalloweenCraftingTableObject), this);
        }
    }
}
