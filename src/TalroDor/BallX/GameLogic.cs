/*
 * Counts score and extra shoot balls, each rising by one per call.
 */
namespace TalroDor.BallX
{
    public class GameLogic
    {
        public int score;
        public int extraShootBall;

        public void AddScore()
        {
            score++;
        }

        public void AddExtraShootBall()
        {
            extraShootBall++;
        }
    }
}
