/*
 * xUnit tests run what Program builds: the tip's frame-by-frame steps, how a cell's life sets its
 * text and colour, and what hits do to score, extra balls and removal. Each test calls
 * Program.Scene or Program.Cell, and Scene replaces the static tip text and manager instance.
 */
using DG.Tweening;
using UnityEngine;
using Xunit;

namespace TalroDor.BallX
{
    public class BallXTest
    {
        [Fact]
        public void TipPopsInRisesAndHides()
        {
            Program.Scene();
            Transform panel = Program.tipText.transform;
            // The tip panel starts hidden, before any tip is shown.
            Assert.False(panel.gameObject.activeSelf);
            Panel_Tip.Tip("Nice shot");
            Assert.Equal("Nice shot", Program.tipText.text);
            Tweener.Frame();
            Assert.Equal(1f, panel.localScale.x);
            // A second tip arrives between frames. The panel is still shown after the next frame
            // and is hidden at y 100 after the one after that.
            Panel_Tip.Tip("Again");
            Tweener.Frame();
            Assert.True(panel.gameObject.activeSelf);
            Tweener.Frame();
            Assert.Equal(100f, panel.localPosition.y);
            Assert.False(panel.gameObject.activeSelf);
        }

        /// <summary>
        /// Each case pairs a life with its expected colorList index: 5 gives 0, 30 gives 5 and 31
        /// gives 6, so the colour steps up between 30 and 31.
        /// </summary>
        [Theory]
        [InlineData(5, 0)]
        [InlineData(30, 5)]
        [InlineData(31, 6)]
        public void LifeShowsCountAndColour(int life, int colour)
        {
            Model_Cell cell = Program.Cell(HitType.brick, life);
            Assert.Equal(life.ToString(), cell.leftText.text);
            Assert.Equal(Program.colorList[colour], cell.image.color);
        }

        [Fact]
        public void BrickScoresEveryHitAndGoesAtZero()
        {
            GameLogic logic = Program.Scene().mLogic;
            Model_Cell brick = Program.Cell(HitType.brick, 2);
            // The first hit on a life-2 brick keeps it and scales it to 0.9. The second removes
            // and deactivates it, and the score of 2 counts both hits.
            Assert.False(brick.IsHittedCanRemove());
            Assert.Equal(0.9f, brick.transform.localScale.x);
            Assert.True(brick.IsHittedCanRemove());
            Assert.False(brick.gameObject.activeSelf);
            Assert.Equal(2, logic.score);
        }

        [Fact]
        public void ExtraBallAndCoinGoOnFirstHitWithoutScore()
        {
            GameLogic logic = Program.Scene().mLogic;
            // With life 3, both still go on the first hit. Only addBall raises extraShootBall, and
            // neither one scores.
            Assert.True(Program.Cell(HitType.addBall, 3).IsHittedCanRemove());
            Assert.True(Program.Cell(HitType.coin, 3).IsHittedCanRemove());
            Assert.Equal(1, logic.extraShootBall);
            Assert.Equal(0, logic.score);
        }
    }
}
