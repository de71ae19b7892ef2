/*
 * Placed crafting station for the Halloween set. The bat, black cat, painting, caldron, candy and
 * grave recipes register against this type through CraftingComponent.AddRecipe, and the required
 * CraftingComponent on each placed table offers them. The table also requires minimap, link,
 * ownership and solid-ground components. It labels itself on the minimap as Crafting and occupies
 * two blocks side by side.
 */
using System;
using System.Collections.Generic;
using Eco.Core.Items;

namespace Eco.Mods.TechTree
{
    using System;
    using System.Collections.Generic;
    using Gameplay.Blocks;
    using Gameplay.Housing;
    using Gameplay.DynamicValues;
    using Gameplay.Economy;
    using Gameplay.Items;
    using Gameplay.Minimap;
    using Gameplay.Modules;
    using Gameplay.Objects;
    using Gameplay.Players;
    using Gameplay.Property;
    using Gameplay.Components;
    using Gameplay.Components.Auth;
    using Gameplay.Pipes.LiquidComponents;
    using Gameplay.Skills;
    using Gameplay.Systems.TextLinks;
    using Gameplay.Systems.Tooltip;
    using Shared;
    using Shared.Math;
    using Shared.Serialization;
    using Shared.Utils;
    using Shared.View;
    using Shared.IoC;
    using World;
    using World.Blocks;
    using Pipes;
    using Pipes.Gases;
    using Pipes.Xparts;
    using Pipes.HeatComponents;
    using SkillSystem  = Eco.Mods.Skills;
    using Eco.Shared.Localization;

    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(CraftingComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public class HalloweenCraftingTableObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Halloween Crafting Table"); } }
        /// <summary>
        /// Wood table texture mode, unlike the metal and canvas modes of the decorations.
        /// </summary>
        public override TableTextureMode TableTexture => TableTextureMode.Wood;

        public virtual Type RepresentedItemType { get { return typeof(HalloweenCraftingTableItem); } }

        protected override void Initialize()
        {
            // Gives the minimap entry the Crafting label. The MinimapComponent is present because
            // of the RequireComponent attribute.
            GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Crafting"));
        }

        static HalloweenCraftingTableObject()
        {
            // Cells (0,0,0) and (1,0,0): two blocks along x and one block high. The footprint is
            // registered once for the type when this static constructor runs.
            AddOccupancy<HalloweenCraftingTableObject>(new List<BlockOccupancy>(){
                new BlockOccupancy(new Vector3i(0, 0, 0)),
                new BlockOccupancy(new Vector3i(1, 0, 0))
            });
        }
    }
}
