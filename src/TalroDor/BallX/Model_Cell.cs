/*
 * A grid cell that reacts to ball hits according to its HitType. A brick loses one life per hit,
 * is recolored by its remaining life, shakes while alive and is removed at zero. Add-ball and coin
 * cells are removed on their first hit. Removal and scoring go through the GameManager singleton's
 * grid and logic objects, and IsHittedCanRemove tells the caller whether the cell is gone.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace TalroDor.BallX
{
    public class Model_Cell : MonoBehaviour
    {
        [Tooltip("碰撞类别")] public HitType type;

        [HideInInspector] public int column;

        [HideInInspector] public int life = 1;
        [SerializeField] Color[] colorList = null;
        public Image image;
        public Text leftText;

        public void SetLife(int value)
        {
            life = value;
            leftText.text = life + string.Empty;

            ChangeColor();
        }

        void ChangeColor()
        {
            // Starting at the array length makes lives above 30 fall through to the clamp and get
            // the last color; for example, life 12 picks index 2.
            int index = colorList.Length;

            if (life <= 5)
                index = 0;
            else if (life <= 10)
                index = 1;
            else if (life <= 15)
                index = 2;
            else if (life <= 20)
                index = 3;
            else if (life <= 25)
                index = 4;
            else if (life <= 30)
                index = 5;

            // This clamps the index when fewer than six colors are set; with 3 colors, life 20
            // gives index 3, clamped to 2.
            if (index >= colorList.Length)
                index = colorList.Length - 1;

            image.color = colorList[index];
        }

        void AddBall()
        {
            GameManager.GetInstance().mLogic.AddExtraShootBall();
            GameManager.GetInstance().ModelGrid.RemoveCell(this);
        }

        void AddCoin()
        {
            GameManager.GetInstance().ModelGrid.RemoveCell(this);
        }

        void RemoveBrick()
        {
            GameManager.GetInstance().ModelGrid.RemoveCell(this);
        }

        void Shake()
        {
            // The scale snaps to 0.9 and then tweens back to 1 over 0.1 seconds, with an OutBack
            // overshoot.
            transform.localScale = Vector3.one * 0.9f;
            transform.DOScale(Vector3.one, 0.1f).SetEase(Ease.OutBack);
        }

        void AddScore()
        {
            GameManager.GetInstance().mLogic.AddScore();
        }

        /// <summary>
        /// 碰撞
        /// </summary>
        /// <returns>返回是否已经碰撞掉</returns>
        public bool IsHittedCanRemove()
        {
            bool haveRemoved = false;

            switch (type)
            {
                case HitType.brick:
                    life--;
                    // Flooring at zero means a brick whose life was already 0 or less is still
                    // removed on this hit.
                    if (life < 0)
                        life = 0;

                    SetLife(life);

                    if (life > 0)
                    {
                        Shake();
                        haveRemoved = false;
                    }
                    else
                    {
                        RemoveBrick();
                        haveRemoved = true;
                    }

                    // Every brick hit scores, including the one that removes it; the other types
                    // add no score.
                    AddScore();
                    break;
                case HitType.addBall:
                    haveRemoved = true;
                    AddBall();
                    break;
                case HitType.coin:
                    haveRemoved = true;
                    AddCoin();
                    break;
                default:
                    break;
            }

            return haveRemoved;
        }
    }
}
