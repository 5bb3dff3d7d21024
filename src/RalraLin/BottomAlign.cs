/*
 * Enumerates three alignment values: left, right and center, in that order.
 */
namespace RalraLin
{
    public enum BottomAlign
    {
        left, right,center
    }
}
