/*
 * Keeps the latest manager to run Awake as a static, which GetInstance returns, along with its own
 * GameLogic and a Model_Grid reference.
 */
using UnityEngine;

namespace TalroDor.BallX
{
    public class GameManager : MonoBehaviour
    {
        static GameManager instance;
        public GameLogic mLogic = new GameLogic();
        public Model_Grid ModelGrid;

        void Awake()
        {
            instance = this;
        }

        public static GameManager GetInstance()
        {
            return instance;
        }
    }
}
