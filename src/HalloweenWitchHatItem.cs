/*
 * Adds a witch hat worn in the Head slot, with a recipe that turns 20 fiber filler into one hat at
 * the Halloween crafting table for 60 calories of base labor and half a craft minute.
 */
namespace Eco.Mods.TechTree
{
    using System.Collections.Generic;
    using Eco.Core.Items;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;

    #region Customization Items
    /// <summary>
    /// Same weight of 100 and Clothes tag as the pumpkin head, which also uses the Head slot.
    /// </summary>
    [Serialized]
    [LocDisplayName("Halloween Witch Hat")]
    [Weight(100)]
    [Tag("Clothes")]
    [Ecopedia("IxlaTo", "Halloween", createAsSubPage: true)]
    public class HalloweenWitchHatItem : ClothingItem
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("Halloween Witch Hat !"); } }
        
        public override string Slot { get { return "Head"; } }
        
        public virtual bool Starter { get { return false; } }
    }

    public class HalloweenWitchHatRecipe : RecipeFamily
    {
        public HalloweenWitchHatRecipe()
        {
            this.Initialize(Localizer.DoStr("Halloween Witch Hat"), typeof(HalloweenWitchHatRecipe));

            // The only ingredient is FiberFillerItem, unlike the pumpkin head's single pumpkin.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Halloween Witch Hat",
                    Localizer.DoStr("Halloween Witch Hat"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(FiberFillerItem), 20),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HalloweenWitchHatItem>()
                    })
            };
            this.LaborInCalories = CreateLaborInCaloriesValue(60);
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            // Called again after the recipe, labor and time above are set.
            this.Initialize(Localizer.DoStr("Halloween Witch Hat"), typeof(HalloweenWitchHatRecipe));

            // Offers the hat at the Halloween crafting table.
            CraftingComponent.AddRecipe(typeof(HalloweenCraftingTableObject), this);
        }
    }


    #endregion


}
