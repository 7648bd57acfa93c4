/*
 * Kinds of cell a ball hits: brick, extra ball, coin.
 */
namespace TalroDor.BallX
{
    public enum HitType
    {
        brick,
        addBall,
        coin
    }
}
