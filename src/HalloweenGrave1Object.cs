/*
 * World object for the first grave. It requires ownership, custom text and solid-ground
 * components, but not housing, so it carries no housing value. On initialization it sets up its
 * CustomTextComponent with 700. RepresentedItemType ties it back to HalloweenGrave1Item.
 */
using System;
using Eco.Core.Items;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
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
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public class HalloweenGrave1Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Halloween Grave 1"); } }
        /// <summary>
        /// Metal table texture mode.
        /// </summary>
        public override TableTextureMode TableTexture => TableTextureMode.Metal;
        public virtual Type RepresentedItemType { get { return typeof(HalloweenGrave1Item); } }

        protected override void Initialize()
        {
            // The CustomTextComponent is there because of the RequireComponent attribute. 700 is
            // passed to it as given, the same value the second grave uses.
            GetComponent<CustomTextComponent>().Initialize(700);
        }
    }
}
