/*
 * World object for the boo painting, with ownership, housing and solid-ground components required.
 * Unlike the other decorations, it declares its own two-block footprint in a static constructor
 * and uses the canvas table texture. Initialize loads the item's housing value into
 * HousingComponent, so the item tooltip and the placed object report the same figures.
 */
using System;
using Eco.Core.Items;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Housing;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Items;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Pipes;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Pipes.Xparts;
using Eco.Gameplay.Pipes.HeatComponents;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.IoC;
using Eco.World;
using Eco.World.Blocks;
using SkillSystem = Eco.Mods.Skills;
using Eco.Shared.Localization;

namespace Eco.Mods.TechTree
{
    using System;
    using System.Collections.Generic;

    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(HousingComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public class HalloweenBooPaintingObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Halloween Boo Painting"); } }
        /// <summary>
        /// Canvas texture mode. The other decorations use metal.
        /// </summary>
        public override TableTextureMode TableTexture => TableTextureMode.Canvas;

        public virtual Type RepresentedItemType { get { return typeof(HalloweenBooPaintingItem); } }

        /// <summary>
        /// A static constructor runs once for the type before its first use, so the footprint is
        /// registered before any painting is placed.
        /// </summary>
        static HalloweenBooPaintingObject()
        {
            // Two occupied cells, the origin and the cell one step up on y, so the painting stands
            // two blocks tall and one block wide.
            AddOccupancy<HalloweenBooPaintingObject>(new List<BlockOccupancy>(){
                new BlockOccupancy(new Vector3i(0,0, 0)),
                new BlockOccupancy(new Vector3i(0,1, 0))
            });
        }

        protected override void Initialize()
        {
            // The HousingComponent exists because of the RequireComponent attribute. HousingVal
            // builds a new value for this call.
            GetComponent<HousingComponent>().Set(HalloweenBooPaintingItem.HousingVal);
        }
    }
}
