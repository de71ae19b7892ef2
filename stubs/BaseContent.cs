// Stand-in for the base game's own content that the mod's recipes name: plain items and the
// workbench, of which only the types are used.
namespace Eco.Mods.TechTree
{
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;

    public class ShaleItem : Item { }
    public class IronBarItem : Item { }
    public class FiberFillerItem : Item { }
    public class KelpItem : Item { }
    public class SugarItem : Item { }
    public class PumpkinItem : Item { }
    public class LimestoneItem : Item { }
    public class HareCarcassItem : Item { }

    /// <summary>
    /// The base game's workbench, where the Halloween crafting table is made.
    /// </summary>
    public abstract class WorkbenchObject : WorldObject { }
}
