/*
 * Adds a wearable pumpkin head: a clothing item worn in the Head slot, and a recipe that turns one
 * pumpkin into it at the Halloween crafting table in half a minute for 60 calories of base labor.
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
    /// Weighs 100 and carries the Clothes tag; as a ClothingItem it has no placed object or housing
    /// value.
    /// </summary>
    [Serialized]
    [LocDisplayName("Halloween Pumpkin Head")]
    [Weight(100)]
    [Tag("Clothes")]
    [Ecopedia("IxlaTo", "Halloween", createAsSubPage: true)]
    public class HalloweenPumpkinHeadItem : ClothingItem
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("Halloween Pumpkin Head !"); } }
        
        /// <summary>
        /// Head is the same slot the witch hat uses.
        /// </summary>
        public override string Slot { get { return "Head"; } }
        
        public virtual bool Starter { get { return false; } }
    }

    public class HalloweenPumpkinHeadRecipe : RecipeFamily
    {
        public HalloweenPumpkinHeadRecipe()
        {
            this.Initialize(Localizer.DoStr("Halloween Pumpkin Head"), typeof(HalloweenPumpkinHeadRecipe));

            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Halloween Pumpkin Head",
                    Localizer.DoStr("Halloween Pumpkin Head"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(PumpkinItem), 1),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HalloweenPumpkinHeadItem>()
                    })
            };
            this.LaborInCalories = CreateLaborInCaloriesValue(60);
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            // Second Initialize, after the recipe list, labor and time are assigned.
            this.Initialize(Localizer.DoStr("Halloween Pumpkin Head"), typeof(HalloweenPumpkinHeadRecipe));

            CraftingComponent.AddRecipe(typeof(HalloweenCraftingTableObject), this);
        }
    }


    #endregion


}
