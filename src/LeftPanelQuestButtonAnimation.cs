/*
 * Slides the quest button in when the left panel raises QuestPopuped, keeps it out for
 * QuestShowTime seconds, then slides it back by reversing the same TweenPosition. Start must run
 * first: it caches the tween, hooks OnTweenFinished and subscribes to the event, and Show does
 * nothing while no tween is cached. _isShowed records that the forward slide has started, which
 * lets a repeated Show only restart the hide countdown.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Animates quests button in left panel.
/// </summary>
public class LeftPanelQuestButtonAnimation : MonoBehaviour
{
    private const int QuestShowTime = 10;

    private TweenPosition _tween;
    private bool _isShowed;

    private void Start()
    {
        _tween = GetComponent<TweenPosition>();
        _tween.AddOnFinished(OnTweenFinished);

        Ngui.gui.LeftPanel.QuestPopuped += LeftPanelOnQuestPopuped;
    }

    private void LeftPanelOnQuestPopuped(object sender, System.EventArgs eventArgs)
    {
        Show(0.5f);
    }

    public void Show(float startDelay = 0)
    {
        if (_tween == null)
            return;

        // While already shown, Show skips the forward tween and goes straight to OnTweenFinished,
        // which restarts the countdown.
        if (_isShowed)
            OnTweenFinished();
        else
        {
            _isShowed = true;
            _tween.delay = startDelay;
            _tween.PlayForward();
            SoundManager.Instance.PlaySoundByName("paper_scroll", string.Empty);
        }
    }

    private void OnTweenFinished()
    {
        // The finish callback also fires after the reverse tween. Hide clears _isShowed before
        // that happens, so this guard stops the button from re-scheduling another hide.
        if (!_isShowed)
            return;

        // Stopping a pending Hide first means each call starts a fresh full countdown instead of
        // running two at once.
        StopAllCoroutines();
        StartCoroutine(Hide());
    }

    private IEnumerator Hide()
    {
        if (_tween == null)
            yield break;

        yield return new WaitForSeconds(QuestShowTime);

        SoundManager.Instance.PlaySoundByName("paper_scroll", string.Empty);
        _tween.PlayReverse();
        _isShowed = false;
    }
}
