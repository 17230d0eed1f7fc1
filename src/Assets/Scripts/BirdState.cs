/*
 * Enumerates whether a bird is still before its throw or thrown.
 */
namespace Assets.Scripts
{
    public enum BirdState
    {
        BeforeThrown,
        Thrown
    }
}
