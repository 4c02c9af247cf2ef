/*
 * Saved as its number (Release 0, Beta 1, Alpha 2), so reordering changes stored settings.
 */
namespace Resources.Types
{
    public enum ReleaseTypeEnum
    {
        Release,
        Beta,
        Alpha
    }
}
