/*
 * Defines a zombie hand tool item that highlights no blocks and has a constant skilled repair cost
 * of 1.
 */
using System;
using Eco.Core.Items;
using Eco.Gameplay.DynamicValues;
using Eco.Shared.Utils;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.Mods.TechTree
{
    [Serialized]
    [LocDisplayName("Halloween Zombie Hand")]
    [Ecopedia("IxlaTo", "Halloween", createAsSubPage: true)]
    public class HalloweenZombieHandItem : ToolItem
    {
        /// <summary>
        /// The plural name is the same text as the singular.
        /// </summary>
        public override LocString DisplayNamePlural { get { return Localizer.DoStr("Halloween Zombie Hand"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Halloween Zombie Hand - So Cute !"); } }

        /// <summary>
        /// Returns false whatever block type is passed.
        /// </summary>
        public override bool ShouldHighlight(Type block)
        {
            return false;
        }

        /// <summary>
        /// A new ConstantValue of 1 on each read, so the repair cost does not vary.
        /// </summary>
        public override IDynamicValue SkilledRepairCost { get { return new ConstantValue(1); } }
    }
}
