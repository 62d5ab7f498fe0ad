// Stand-in for the Janus Windows.UI common enums: the values the program and its designers use.

namespace Janus.Windows.UI
{
    /// <summary>
    /// A three-state flag: Default takes the value from the owner (for a command placed on a bar,
    /// the command of the same key in the manager), True and False set it.
    /// </summary>
    public enum InheritableBoolean
    {
        /// <summary>Takes the value from the owner.</summary>
        Default,
        /// <summary>Set.</summary>
        True,
        /// <summary>Not set.</summary>
        False
    }

    /// <summary>
    /// Visual style of the command bars; kept as a setting only.
    /// </summary>
    public enum VisualStyle
    {
        /// <summary>Office 2010 style.</summary>
        Office2010
    }

    /// <summary>
    /// Colour scheme of the command bars; kept as a setting only.
    /// </summary>
    public enum OfficeColorScheme
    {
        /// <summary>Blue.</summary>
        Blue,
        /// <summary>Black.</summary>
        Black,
        /// <summary>Silver.</summary>
        Silver,
        /// <summary>A custom colour (OfficeCustomColor).</summary>
        Custom
    }
}
