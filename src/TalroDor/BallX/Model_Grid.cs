/*
 * Removes a cell by passing its GameObject to MonoBehaviour.Destroy.
 */
using UnityEngine;

namespace TalroDor.BallX
{
    public class Model_Grid : MonoBehaviour
    {
        public void RemoveCell(Model_Cell cell)
        {
            Destroy(cell.gameObject);
        }
    }
}
