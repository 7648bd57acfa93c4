/*
 * Shows a pop-up text tip: the static Tip method fills and activates the single registered panel,
 * which scales in, waits, rises and hides itself, using unscaled time.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Panel_Tip : MonoBehaviour
{
    [SerializeField]
    private Text _tip;             //描述
    private RectTransform trans;   //panel
    private static Panel_Tip instance;
    private void Awake()
    {
        _tip.text = string.Empty;
        instance = this;
        trans = transform as RectTransform;
    }
    private void Start()
    {
        this.gameObject.SetActive(false);
    }
    //执行动画
    private void Show()
    {
        // Kills any running tween so a repeated Tip restarts the animation from zero scale.
        trans.DOKill();
        trans.localScale = Vector3.zero;
        trans.localPosition = Vector3.zero;
        trans.SetAsLastSibling();

        trans.DOScale(1, 0.3f).SetEase(Ease.OutBack).OnComplete(() => {
            trans.DOMoveY(100, 0.5f).SetEase(Ease.InBack).OnComplete(() => {
                trans.gameObject.SetActive(false);
            }).SetDelay(0.5f).SetUpdate(true);
        }).SetUpdate(true);

    }

    /// <summary>
    /// Fails if called before any panel's Awake has set instance.
    /// </summary>
    public static void Tip(string desc)
    {
        instance._tip.text = desc;
        instance.gameObject.SetActive(true);
        instance.Show();
    }
}
