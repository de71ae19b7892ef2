/*
 * Checks the mod's recipes, placed objects and items against fixed expected values. The static
 * constructor fills the static CraftingComponent registry once before any test reads it. Describe
 * flattens a family's single recipe into one line of text. ComponentTypes sorts a placed object's
 * component types by name, so checks do not depend on the order the RequireComponent attributes
 * are read. Each placement test builds fresh objects with WorldObject.Create, so tests share only
 * the registry.
 */
namespace Eco.Mods.TechTree.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Shared.Math;
    using Xunit;

    /// <summary>
    /// One test for each job in shared/JOBS.md, with the mod's classes created as the server
    /// creates them.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Creates every recipe family of the mod once, as the server does when it loads the mod.
        /// </summary>
        static JobTests()
        {
            // The registry is static and AddRecipe appends without a duplicate check, so creating
            // the families a second time would list each one twice and break the Assert.Single
            // calls below.
            foreach (var type in typeof(HalloweenBatRecipe).Assembly.GetTypes().Where(t => !t.IsAbstract && t.IsSubclassOf(typeof(RecipeFamily))))
            {
                Activator.CreateInstance(type);
            }
        }

        /// <summary>
        /// Sorting by name makes the expected arrays alphabetical; a component added twice would
        /// appear twice and fail the equality.
        /// </summary>
        private static Type[] ComponentTypes(WorldObject placed)
        {
            return placed.Components.Select(c => c.GetType()).OrderBy(t => t.Name).ToArray();
        }

        /// <summary>
        /// Assert.Single fails the test unless the family has exactly one recipe. The numbers come
        /// from labor, craft time and experience, as in "Halloween Candy: 0.2 SugarItem -&gt; 1
        /// HalloweenCandyItem; 20 cal, 0.25 min, 0.5 xp".
        /// </summary>
        private static string Describe(RecipeFamily family)
        {
            var recipe = Assert.Single(family.Recipes);
            var ingredients = recipe.Ingredients.Select(i => $"{i.Quantity} {i.Item?.Name ?? "tag " + i.Tag}");
            var products = recipe.Items.Select(p => $"{p.Quantity} {p.Item.Name}");
            return $"{family.DisplayName}: {string.Join(", ", ingredients)} -> {string.Join(", ", products)}; "
                + $"{family.LaborInCalories.Value} cal, {family.CraftMinutes.Value} min, {family.ExperienceOnCraft} xp";
        }

        [Fact]
        public void CraftingTableIsMadeAtTheWorkbenchAndPlacedWithItsComponents()
        {
            // The indexer throws KeyNotFoundException if nothing registered at the workbench;
            // Assert.Single then requires exactly one family there.
            var family = Assert.Single(CraftingComponent.FamiliesByTable[typeof(WorkbenchObject)]);
            Assert.Equal("Halloween Crafting Table: 20 tag Wood -> 1 HalloweenCraftingTableItem; 100 cal, 1 min, 0 xp", Describe(family));

            // Components are added after the object is constructed and the label has a private
            // setter set by MinimapComponent.Initialize, so the "Crafting" label must come from
            // the object's own Initialize.
            var table = WorldObject.Create(typeof(HalloweenCraftingTableObject));
            Assert.Equal(
                new[] { typeof(CraftingComponent), typeof(LinkComponent), typeof(MinimapComponent), typeof(PropertyAuthComponent), typeof(SolidGroundComponent) },
                ComponentTypes(table));
            Assert.Equal("Crafting", table.GetComponent<MinimapComponent>().Label.ToString());
            // Vector3i is a record struct, so offsets compare by value: the table fills its own
            // block and the one at X+1.
            Assert.Equal(new[] { new Vector3i(0, 0, 0), new Vector3i(1, 0, 0) }, table.Occupancy.Select(b => b.Offset));
            Assert.Equal(typeof(HalloweenCraftingTableItem), ((IRepresentsItem)table).RepresentedItemType);
        }

        [Fact]
        public void FifteenRecipesAreOfferedAtTheHalloweenTable()
        {
            // Sorting the formatted lines removes any dependence on registration order; the
            // expected list is in that sorted order.
            var described = CraftingComponent.FamiliesByTable[typeof(HalloweenCraftingTableObject)].Select(Describe).OrderBy(d => d);
            Assert.Equal(
                new[]
                {
                    "Halloween Bat: 5 ShaleItem -> 1 HalloweenBatItem; 100 cal, 0.5 min, 0.5 xp",
                    "Halloween Black Cat: 5 ShaleItem -> 1 HalloweenBlackCatItem; 100 cal, 0.5 min, 0.5 xp",
                    "Halloween Boo Painting: 4 tag WoodBoard, 5 ShaleItem -> 1 HalloweenBooPaintingItem; 100 cal, 0.5 min, 0.5 xp",
                    "Halloween Caldron: 2 IronBarItem, 5 FiberFillerItem, 5 KelpItem -> 1 HalloweenCaldronItem; 100 cal, 0.5 min, 0.5 xp",
                    "Halloween Candy: 0.2 SugarItem -> 1 HalloweenCandyItem; 20 cal, 0.25 min, 0.5 xp",
                    "Halloween Grave 1: 20 tag Rock -> 1 HalloweenGrave1Item; 150 cal, 1 min, 0.5 xp",
                    "Halloween Grave 2: 20 tag Rock -> 1 HalloweenGrave2Item; 150 cal, 1 min, 0 xp",
                    "Halloween Large Pumpkin: 4 PumpkinItem -> 1 HalloweenLargePumpkinItem; 400 cal, 2 min, 0 xp",
                    "Halloween Medium Pumpkin: 2 PumpkinItem -> 1 HalloweenMediumPumpkinItem; 200 cal, 1 min, 0 xp",
                    "Halloween Pumpkin Head: 1 PumpkinItem -> 1 HalloweenPumpkinHeadItem; 60 cal, 0.5 min, 0 xp",
                    "Halloween Skull: 5 LimestoneItem -> 1 HalloweenSkullItem; 100 cal, 0.5 min, 0 xp",
                    "Halloween Small Pumpkin: 1 PumpkinItem -> 1 HalloweenSmallPumpkinItem; 100 cal, 0.5 min, 0 xp",
                    "Halloween Spider: 10 ShaleItem -> 1 HalloweenSpiderItem; 100 cal, 0.5 min, 0 xp",
                    "Halloween Witch Hat: 20 FiberFillerItem -> 1 HalloweenWitchHatItem; 60 cal, 0.5 min, 0 xp",
                    "Halloween Zombie Hand: 1 HareCarcassItem -> 1 HalloweenZombieHandItem; 100 cal, 0.5 min, 0 xp",
                },
                described);
        }

        [Fact]
        public void PlacedDecorationsHoldTheirItemsHousingValue()
        {
            // Blocks lists each occupied offset as its X, Y and Z digits run together, so "010" is
            // offset (0,1,0), and an empty string means no declared blocks. This stays unambiguous
            // only while each coordinate is one digit from 0 to 9.
            var decorations = new (Type Object, TableTextureMode Texture, string Blocks)[]
            {
                (typeof(HalloweenBatObject), TableTextureMode.Metal, ""),
                (typeof(HalloweenBlackCatObject), TableTextureMode.Metal, ""),
                (typeof(HalloweenBooPaintingObject), TableTextureMode.Canvas, "000 010"),
                (typeof(HalloweenCaldronObject), TableTextureMode.Metal, ""),
                (typeof(HalloweenLargePumpkinObject), TableTextureMode.Pumpkin, "000 100 001 101 010 110 011 111"),
                (typeof(HalloweenMediumPumpkinObject), TableTextureMode.Pumpkin, ""),
                (typeof(HalloweenSmallPumpkinObject), TableTextureMode.Pumpkin, ""),
                (typeof(HalloweenSkullObject), TableTextureMode.Pumpkin, ""),
                (typeof(HalloweenSpiderObject), TableTextureMode.Dinnerset, "000 010"),
            };
            foreach (var decoration in decorations)
            {
                var placed = WorldObject.Create(decoration.Object);
                // Every decoration must get exactly these three components, none of them twice.
                Assert.Equal(new[] { typeof(HousingComponent), typeof(PropertyAuthComponent), typeof(SolidGroundComponent) }, ComponentTypes(placed));
                Assert.Equal(decoration.Texture, placed.TableTexture);
                Assert.Equal(decoration.Blocks, string.Join(" ", placed.Occupancy.Select(b => $"{b.Offset.X}{b.Offset.Y}{b.Offset.Z}")));

                var itemType = ((IRepresentsItem)placed).RepresentedItemType;
                // Requiring WorldObjectItem<ThatObject> as the item's direct base ties object and
                // item both ways.
                Assert.Equal(typeof(WorldObjectItem<>).MakeGenericType(decoration.Object), itemType.BaseType);
                // GetProperty returns null if the item has no public static HousingVal, which
                // would make the reads below throw.
                var housingVal = itemType.GetProperty("HousingVal", BindingFlags.Public | BindingFlags.Static);
                var held = placed.GetComponent<HousingComponent>().HousingValue;
                // HousingValue stays null until HousingComponent.Set runs, so these values must be
                // passed to Set during placement.
                Assert.Equal(("Halloween", 1f, "Halloween", 0.3f), (held.Category, held.Val, held.TypeForRoomLimit, held.DiminishingReturnPercent));
                // Two reads must return different instances, so each placed object gets its own
                // HousingValue rather than a shared one.
                Assert.NotSame(housingVal.GetValue(null), housingVal.GetValue(null));
            }
        }

        [Fact]
        public void PlacedGravesCarryText()
        {
            foreach (var grave in new[] { typeof(HalloweenGrave1Object), typeof(HalloweenGrave2Object) })
            {
                var placed = WorldObject.Create(grave);
                Assert.Equal(new[] { typeof(CustomTextComponent), typeof(PropertyAuthComponent), typeof(SolidGroundComponent) }, ComponentTypes(placed));
                // MaxLength stays 0 until CustomTextComponent.Initialize runs, so 700 shows the
                // grave's own Initialize set it.
                Assert.Equal(700, placed.GetComponent<CustomTextComponent>().MaxLength);
            }
        }

        [Fact]
        public void CandyIsFood()
        {
            FoodItem candy = new HalloweenCandyItem();
            Assert.Equal(20, candy.Calories);
            // The tuple checks all four nutrients at once: 18 carbs and nothing else.
            Assert.Equal((18f, 0f, 0f, 0f), (candy.Nutrition.Carbs, candy.Nutrition.Fat, candy.Nutrition.Protein, candy.Nutrition.Vitamins));
        }

        [Fact]
        public void HatsAreWornOnTheHead()
        {
            foreach (ClothingItem hat in new ClothingItem[] { new HalloweenPumpkinHeadItem(), new HalloweenWitchHatItem() })
            {
                Assert.Equal("Head", hat.Slot);
                // GetCustomAttribute returns null when the attribute is missing, and reading
                // Weight then throws.
                Assert.Equal(100, hat.GetType().GetCustomAttribute<WeightAttribute>().Weight);
                Assert.Equal("Clothes", hat.GetType().GetCustomAttribute<TagAttribute>().Tag);
            }
        }

        [Fact]
        public void ZombieHandIsAToolThatHighlightsNothing()
        {
            ToolItem hand = new HalloweenZombieHandItem();
            Assert.False(hand.ShouldHighlight(typeof(ShaleItem)));
            // The repair cost is read through IDynamicValue.Value, which may be worked out anew on
            // each read.
            Assert.Equal(1, hand.SkilledRepairCost.Value);
        }
    }
}
