// Stand-in for the game server's API: world objects, their components and their occupancy, and
// placing an object as the server does when a player places its item.
namespace Eco.Gameplay.Objects
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Eco.Shared.Localization;
    using Eco.Shared.Math;

    public enum TableTextureMode
    {
        Metal,
        Wood,
        Pumpkin,
        Dinnerset,
        Canvas,
    }

    /// <summary>
    /// A placed object that gives back an item when it is picked up.
    /// </summary>
    public interface IRepresentsItem
    {
        Type RepresentedItemType { get; }
    }

    /// <summary>
    /// One block that an object fills, as an offset from the block it is placed on.
    /// </summary>
    public class BlockOccupancy
    {
        public BlockOccupancy(Vector3i offset)
        {
            this.Offset = offset;
        }

        public Vector3i Offset { get; }
    }

    /// <summary>
    /// Names a component that every placed object of the class gets.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute(Type componentType)
        {
            this.ComponentType = componentType;
        }

        public Type ComponentType { get; }
    }

    public abstract class WorldObject
    {
        private static readonly Dictionary<Type, List<BlockOccupancy>> occupancies = new Dictionary<Type, List<BlockOccupancy>>();
        private readonly List<object> components = new List<object>();

        public abstract LocString DisplayName { get; }
        public abstract TableTextureMode TableTexture { get; }

        public IReadOnlyList<object> Components { get { return this.components; } }

        /// <summary>
        /// The blocks that objects of this type declared, none where they declared none.
        /// </summary>
        public IReadOnlyList<BlockOccupancy> Occupancy
        {
            get { return occupancies.TryGetValue(this.GetType(), out var blocks) ? blocks : new List<BlockOccupancy>(); }
        }

        /// <summary>
        /// Places an object of the given type: one instance of each required component first, then
        /// the object's own Initialize.
        /// </summary>
        public static WorldObject Create(Type type)
        {
            var worldObject = (WorldObject)Activator.CreateInstance(type);
            foreach (var required in type.GetCustomAttributes<RequireComponentAttribute>())
            {
                worldObject.components.Add(Activator.CreateInstance(required.ComponentType));
            }
            worldObject.Initialize();
            return worldObject;
        }

        public T GetComponent<T>()
        {
            return this.components.OfType<T>().FirstOrDefault();
        }

        protected virtual void Initialize()
        {
        }

        protected static void AddOccupancy<T>(List<BlockOccupancy> blocks) where T : WorldObject
        {
            occupancies[typeof(T)] = blocks;
        }
    }
}

namespace Eco.Gameplay.Components
{
    using System;
    using System.Collections.Generic;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Items;
    using Eco.Shared.Localization;

    public class HousingComponent
    {
        public HousingValue HousingValue { get; private set; }

        public void Set(HousingValue value)
        {
            this.HousingValue = value;
        }
    }

    public class SolidGroundComponent
    {
    }

    public class LinkComponent
    {
    }

    public class MinimapComponent
    {
        public LocString Label { get; private set; }

        public void Initialize(LocString label)
        {
            this.Label = label;
        }
    }

    public class CustomTextComponent
    {
        /// <summary>
        /// How many characters a player may write.
        /// </summary>
        public int MaxLength { get; private set; }

        public void Initialize(int maxLength)
        {
            this.MaxLength = maxLength;
        }
    }

    /// <summary>
    /// Runs recipes at a table; the families that each table type offers are registered here.
    /// </summary>
    public class CraftingComponent
    {
        private static readonly Dictionary<Type, List<RecipeFamily>> familiesByTable = new Dictionary<Type, List<RecipeFamily>>();

        public static IReadOnlyDictionary<Type, List<RecipeFamily>> FamiliesByTable { get { return familiesByTable; } }

        public static void AddRecipe(Type tableType, RecipeFamily family)
        {
            if (!familiesByTable.TryGetValue(tableType, out var families))
            {
                familiesByTable[tableType] = families = new List<RecipeFamily>();
            }
            families.Add(family);
        }
    }
}

namespace Eco.Gameplay.Components.Auth
{
    public class PropertyAuthComponent
    {
    }
}
