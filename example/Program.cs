// Does Unity's part: builds the scene in code, then hits cells and plays the tip.
using System;
using System.Linq;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace TalroDor.BallX
{
    public static class Program
    {
        public static Text tipText;
        /// <summary>
        /// Seven colours whose red channel runs 0, 1/6, …, 1 by index. The output finds a cell's
        /// colour by exact equality with these entries via Array.IndexOf, which gives -1 for any
        /// other value.
        /// </summary>
        public static Color[] colorList = Enumerable.Range(0, 7).Select(i => new Color { r = i / 6f }).ToArray();

        /// <summary>
        /// Each call replaces tipText and builds a fresh GameManager, whose Awake makes it the
        /// instance GetInstance returns. Fields named in AddComponent are set before Awake runs.
        /// </summary>
        public static GameManager Scene()
        {
            GameObject panel = new GameObject();
            tipText = panel.AddComponent<Text>();
            panel.AddComponent<Panel_Tip>(("_tip", tipText));
            return new GameObject().AddComponent<GameManager>(("ModelGrid", new GameObject().AddComponent<Model_Grid>()));
        }

        public static Model_Cell Cell(HitType type, int life)
        {
            GameObject cell = new GameObject();
            Model_Cell model = cell.AddComponent<Model_Cell>(("type", type), ("colorList", colorList),
                ("image", cell.AddComponent<Image>()), ("leftText", cell.AddComponent<Text>()));
            model.SetLife(life);
            return model;
        }

        public static void Main(string[] args)
        {
            GameLogic logic = Scene().mLogic;
            foreach (Model_Cell cell in new[] { Cell(HitType.brick, 1), Cell(HitType.brick, 12), Cell(HitType.brick, 40), Cell(HitType.addBall, 1), Cell(HitType.coin, 1) })
                Console.WriteLine($"{cell.type}: removed {cell.IsHittedCanRemove()}, shows {cell.leftText.text}, colour {Array.IndexOf(colorList, cell.image.color)}");
            Console.WriteLine($"score {logic.score}, extra balls {logic.extraShootBall}");
            // The first command-line argument becomes the tip text, or "Well played" when none is
            // given.
            Panel_Tip.Tip(args.Length > 0 ? args[0] : "Well played");
            Transform panel = tipText.transform;
            // Each Frame completes the tweens queued before it. Tweens started from completion
            // callbacks wait for the next frame, so three frames show the tip's steps one by one.
            for (int frame = 1; frame <= 3; frame++)
            {
                Console.WriteLine($"frame {frame}: \"{tipText.text}\" shown {panel.gameObject.activeSelf}, scale {panel.localScale.x}, y {panel.localPosition.y}");
                Tweener.Frame();
            }
        }
    }
}
