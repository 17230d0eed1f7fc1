/*
 * Enumerates slingshot phases: idle, being pulled by the user, bird flying.
 */
namespace Assets.Scripts
{
    public enum SlingshotState
    {
        Idle,
        UserPulling,
        BirdFlying
    }
}
