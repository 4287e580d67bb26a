/*
 * Keeps the anchor activity's fixed description string as a single constant.
 */
namespace Anchor.Properties
{
    internal static class Resources
    {
        internal const string DescriptionText = "A named place in a flow that jumps go to.";
    }
}
