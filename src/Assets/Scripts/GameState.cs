/*
 * Enumerates game phases from start through moving, playing, won and lost.
 */
namespace Assets.Scripts
{
    public enum GameState
    {
        Start,
        BirdMovingToSlingshot,
        Playing,
        Won,
        Lost
    }
}
