/*
 * Defines one crafting recipe that turns 20 Rock into a single HalloweenGrave2Item and registers
 * it with the Halloween crafting table when the recipe family is constructed.
 */
namespace Eco.Mods.TechTree
{
    using System.Collections.Generic;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Shared.Localization;

    public class HalloweenGrave2Recipe : RecipeFamily
    {
        public HalloweenGrave2Recipe()
        {
            this.Initialize(Localizer.DoStr("Halloween Grave 2"), typeof(HalloweenGrave2Recipe));

            // Rock is named by a string rather than by an item type, unlike the other Halloween
            // recipes.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Halloween Grave 2",
                    Localizer.DoStr("Halloween Grave 2"),
                    new IngredientElement[]
                    {
                        new IngredientElement("Rock", 20),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HalloweenGrave2Item>()
                    })
            };
            this.LaborInCalories = CreateLaborInCaloriesValue(150);
            this.CraftMinutes = CreateCraftTimeValue(1);
            // Initialize runs a second time here, after Recipes, labor and craft time are
            // assigned, so this call sees the filled-in values.
            this.Initialize(Localizer.DoStr("Halloween Grave 2"), typeof(HalloweenGrave2Recipe));

            CraftingComponent.AddRecipe(typeof(HalloweenCraftingTableObject), this);
        }

    }
}
