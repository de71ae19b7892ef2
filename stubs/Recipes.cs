// Stand-in for the game server's API: recipe families, recipes and their elements, which keep
// what the mod hands them.
namespace Eco.Gameplay.Items
{
    using System;
    using System.Collections.Generic;
    using Eco.Gameplay.DynamicValues;
    using Eco.Shared.Localization;

    /// <summary>
    /// A set of recipes that a crafting table offers under one name.
    /// </summary>
    public abstract class RecipeFamily
    {
        public List<Recipe> Recipes { get; set; }
        public float ExperienceOnCraft { get; set; }
        public IDynamicValue LaborInCalories { get; set; }
        public IDynamicValue CraftMinutes { get; set; }
        public LocString DisplayName { get; private set; }
        public Type FamilyType { get; private set; }

        /// <summary>
        /// Records the family's name and type; it may be called again once the recipes are set.
        /// </summary>
        protected void Initialize(LocString displayName, Type familyType)
        {
            this.DisplayName = displayName;
            this.FamilyType = familyType;
        }

        protected IDynamicValue CreateLaborInCaloriesValue(float calories)
        {
            return new ConstantValue(calories);
        }

        protected IDynamicValue CreateCraftTimeValue(float minutes)
        {
            return new ConstantValue(minutes);
        }
    }

    public class Recipe
    {
        public Recipe(string name, LocString displayName, IngredientElement[] ingredients, CraftingElement[] items)
        {
            this.Name = name;
            this.DisplayName = displayName;
            this.Ingredients = ingredients;
            this.Items = items;
        }

        public string Name { get; }
        public LocString DisplayName { get; }
        public IngredientElement[] Ingredients { get; }
        public CraftingElement[] Items { get; }
    }

    /// <summary>
    /// What a recipe takes: a quantity of one item type, or of any item with a tag.
    /// </summary>
    public class IngredientElement
    {
        public IngredientElement(Type item, float quantity, bool isStatic = false)
        {
            this.Item = item;
            this.Quantity = quantity;
            this.IsStatic = isStatic;
        }

        public IngredientElement(string tag, float quantity)
        {
            this.Tag = tag;
            this.Quantity = quantity;
        }

        public Type Item { get; }
        public string Tag { get; }
        public float Quantity { get; }
        public bool IsStatic { get; }
    }

    /// <summary>
    /// What a recipe gives: a quantity of one item type.
    /// </summary>
    public abstract class CraftingElement
    {
        protected CraftingElement(Type item, float quantity)
        {
            this.Item = item;
            this.Quantity = quantity;
        }

        public Type Item { get; }
        public float Quantity { get; }
    }

    public class CraftingElement<T> : CraftingElement where T : Item
    {
        public CraftingElement() : this(1)
        {
        }

        public CraftingElement(float quantity) : base(typeof(T), quantity)
        {
        }
    }
}
