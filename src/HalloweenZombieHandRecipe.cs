/*
 * Defines a Halloween recipe family that turns one hare carcass into one zombie hand item. Its
 * constructor builds the single recipe, sets labor and craft time, then registers the family with
 * the Halloween crafting table type.
 */
namespace Eco.Mods.TechTree
{
    using System.Collections.Generic;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Interactions;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Minimap;
    using Eco.Gameplay.Modules;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.Chat;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Gameplay.Pipes.Gases;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Gameplay.Components.Storage;
    using Eco.Shared;
    using Eco.Shared.View;
    using Eco.Shared.Localization;
    using Eco.Shared.Math;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;
    using Eco.Shared.IoC;
    using Eco.World;
    using Eco.World.Blocks;

    /// <summary>
    /// Recipe family whose whole setup happens in its constructor.
    /// </summary>
    public class HalloweenZombieHandRecipe : RecipeFamily
    {
        public HalloweenZombieHandRecipe()
        {
            this.Initialize(Localizer.DoStr("Halloween Zombie Hand"), typeof(HalloweenZombieHandRecipe));

            // Exactly one recipe: one hare carcass in, one zombie hand out.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Halloween Zombie Hand",
                    Localizer.DoStr("Halloween Zombie Hand"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(HareCarcassItem), 1, false),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HalloweenZombieHandItem>(1f),
                    })
            };
            // 100 calories of labor and 0.5 minutes, which is 30 seconds, of craft time.
            this.LaborInCalories = CreateLaborInCaloriesValue(100);
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            // Repeats the first Initialize call with the same arguments, now after the recipe
            // list, labor and time are assigned.
            this.Initialize(Localizer.DoStr("Halloween Zombie Hand"), typeof(HalloweenZombieHandRecipe));
            // Registration comes last, once this instance is fully configured.
            CraftingComponent.AddRecipe(typeof(HalloweenCraftingTableObject), this);
        }
    }
}
