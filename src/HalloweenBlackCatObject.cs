/*
 * World object for the black cat, given ownership, housing and solid-ground components by its
 * RequireComponent attributes. When it initializes, it copies the housing value from
 * HalloweenBlackCatItem.HousingVal into its HousingComponent. RepresentedItemType names that same
 * item type, so the object and the item refer to each other in both directions.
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

    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(HousingComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public class HalloweenBlackCatObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Halloween Black Cat"); } }
        /// <summary>
        /// Selects the metal table texture mode, matching the bat and caldron.
        /// </summary>
        public override TableTextureMode TableTexture => TableTextureMode.Metal;

        public virtual Type RepresentedItemType { get { return typeof(HalloweenBlackCatItem); } }

        protected override void Initialize()
        {
            // Relies on the required HousingComponent being present. A new HousingValue is built
            // for this call.
            GetComponent<HousingComponent>().Set(HalloweenBlackCatItem.HousingVal);
        }
    }
}
