/*
 * Loads every non-abstract type of the mod's assembly and prints what the game server would see of
 * it, in three passes. Creating each recipe family fills CraftingComponent.FamiliesByTable, and
 * the first listing reads that, so creation must come first. The second pass places the object
 * behind each WorldObjectItem<T> and prints its texture, blocks and components, with Describe
 * adding detail for three component kinds. The last pass creates each item and prints its food,
 * clothing or tool data.
 */
namespace Eco.Mods.TechTree.Example
{
    using System;
    using System.Linq;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;

    /// <summary>
    /// Does the game server's part: loads the mod's recipe families, places each of its objects and
    /// lists its food, clothing and tools.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Abstract types are dropped here because Activator.CreateInstance cannot create them
            // in the later passes.
            var types = typeof(HalloweenCraftingTableRecipe).Assembly.GetTypes().Where(t => !t.IsAbstract).ToList();

            // Each family registers itself at its table when it is created.
            foreach (var familyType in types.Where(t => t.IsSubclassOf(typeof(RecipeFamily))))
            {
                // The instance itself is discarded; only its registration matters.
                Activator.CreateInstance(familyType);
            }
            foreach (var table in CraftingComponent.FamiliesByTable)
            {
                Console.WriteLine($"{table.Key.Name} offers {table.Value.Count} families:");
                foreach (var family in table.Value)
                {
                    // Single throws unless the family holds exactly one recipe, so a family with
                    // several would stop the listing.
                    var recipe = family.Recipes.Single();
                    // An ingredient names either an item type or a tag; with no type it prints as,
                    // say, "20 tag Wood".
                    var ingredients = recipe.Ingredients.Select(i => $"{i.Quantity} {i.Item?.Name ?? "tag " + i.Tag}");
                    var products = recipe.Items.Select(p => $"{p.Quantity} {p.Item.Name}");
                    Console.WriteLine($"  {family.DisplayName}: {string.Join(", ", ingredients)} -> {string.Join(", ", products)}; "
                        + $"{family.LaborInCalories.Value} labor calories, {family.CraftMinutes.Value} minutes, {family.ExperienceOnCraft} experience");
                }
            }

            // Placing an item creates its object with the required components, then initialises it.
            foreach (var itemType in types.Where(t => t.BaseType is { IsGenericType: true } b && b.GetGenericTypeDefinition() == typeof(WorldObjectItem<>)))
            {
                // The filter only matches items whose direct base is WorldObjectItem<T>, and T is
                // the object type placed here.
                var placed = WorldObject.Create(itemType.BaseType.GetGenericArguments()[0]);
                // The cast throws if the object does not represent an item; a type that never
                // called AddOccupancy prints "no declared blocks".
                Console.WriteLine($"{placed.DisplayName}: texture {placed.TableTexture}, represents {((IRepresentsItem)placed).RepresentedItemType.Name}, "
                    + $"occupies {(placed.Occupancy.Count == 0 ? "no declared blocks" : string.Join(" ", placed.Occupancy.Select(b => $"({b.Offset.X},{b.Offset.Y},{b.Offset.Z})")))}");
                foreach (var component in placed.Components)
                {
                    Console.WriteLine($"  {component.GetType().Name}{Describe(component)}");
                }
            }

            foreach (var type in types.Where(t => t.IsSubclassOf(typeof(Item))))
            {
                // The switch has no default, so items that are none of the three kinds print
                // nothing.
                switch (Activator.CreateInstance(type))
                {
                    case FoodItem food:
                        var n = food.Nutrition;
                        Console.WriteLine($"{type.Name}: food, {food.Calories} calories, carbs {n.Carbs}, fat {n.Fat}, protein {n.Protein}, vitamins {n.Vitamins}");
                        break;
                    case ClothingItem clothing:
                        Console.WriteLine($"{type.Name}: clothing, slot {clothing.Slot}");
                        break;
                    case ToolItem tool:
                        // typeof(object) serves only as a sample type for ShouldHighlight.
                        Console.WriteLine($"{type.Name}: tool, highlights blocks {tool.ShouldHighlight(typeof(object))}, skilled repair cost {tool.SkilledRepairCost.Value}");
                        break;
                }
            }
        }

        /// <summary>
        /// Returns a suffix starting with ": " for housing, text and minimap components and an
        /// empty string for every other kind, so those lines show just the type name.
        /// </summary>
        private static string Describe(object component)
        {
            switch (component)
            {
                case HousingComponent housing:
                    HousingValue value = housing.HousingValue;
                    return $": category {value.Category}, value {value.Val}, room limit {value.TypeForRoomLimit}, diminishing return {value.DiminishingReturnPercent}";
                case CustomTextComponent text:
                    return $": text length {text.MaxLength}";
                case MinimapComponent minimap:
                    return $": label {minimap.Label}";
                default:
                    return string.Empty;
            }
        }
    }
}
