// Stand-in for the game server's API: localized strings, the serialization marker and block
// coordinates, as far as src/ uses them.
namespace Eco.Shared.Localization
{
    /// <summary>
    /// A text shown to players.
    /// </summary>
    public readonly struct LocString
    {
        public LocString(string text)
        {
            this.Text = text;
        }

        public string Text { get; }

        public override string ToString()
        {
            return this.Text ?? string.Empty;
        }
    }

    public static class Localizer
    {
        /// <summary>
        /// Wraps a plain string; the stand-in has no translations.
        /// </summary>
        public static LocString DoStr(string text)
        {
            return new LocString(text);
        }
    }
}

namespace Eco.Shared.Serialization
{
    using System;

    /// <summary>
    /// Marks a class or member that the server saves with the world.
    /// </summary>
    public class SerializedAttribute : Attribute
    {
    }
}

namespace Eco.Shared.Math
{
    /// <summary>
    /// Whole-block offset or position.
    /// </summary>
    public readonly record struct Vector3i(int X, int Y, int Z);
}
