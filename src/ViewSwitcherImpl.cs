/*
 * Coroutine that switches the map from the current view to the next. Unless the load screen is
 * already showing, it stops the current location's sound, starts the screen transition and waits.
 * It then runs the old view's deactivation, flushes the bundle cache, unloads unused assets and,
 * for kingdoms, waits for the kingdom list. Finally it activates the new view, raises the change
 * and schedules music. ChangeScreenState steps from 1 to 2 to 0 across the switch. IsSwitching is
 * cleared only when the new view hides clouds.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Impl to switch Map Views.
/// </summary>
public class ViewSwitcherImpl : ViewSwitcher
{
    protected override IEnumerator ActivateViewCoroutine(MapView nextView, bool playMusic)
    {
        yield return null;

		// When the load screen is already visible it covers the switch, so the transition and
		// sound stop are skipped and the later fade-out is skipped too.
		bool controlLoadScreen = !Ngui.gui.LoadScreenPanel.Visible;
        if (controlLoadScreen) 
        {
            if (CurrentViewType == GUILocationType.World || CurrentViewType == GUILocationType.Kingdoms)
            {
                SoundManager.Instance.StopAmbienceSound(true);
            }
            else if(CurrentViewType == GUILocationType.City)
            {
                SoundManager.Instance.StopGlobalMapMusic(true);
            }

            Ngui.gui.Common.ChangeScreenState = 1;

            yield return new WaitForSeconds(0.8f);
        }

		if (CurrentView != null)
        {
			IEnumerator coroutine = CurrentView.ChangeActiveState(false);            
			// Pumping the nested enumerator by hand passes each of its yields through this
			// coroutine, so the steps run in order.
			while(coroutine.MoveNext())
			{
				yield return coroutine.Current;
			}
			BundleCaching.BundleCache.Instance.Flush();
		}

        yield return Resources.UnloadUnusedAssets();
  
		if(nextView is KingdomsView)
		{
			// Polls every 0.2 seconds while the kingdom list is expired. It gives up after 16
			// waits, about 3.2 seconds, and then continues regardless.
			int counter = 0;
			while (CoreBase.Game.KingdomManager.IsKingdomListExpired)
			{
				yield return new WaitForSeconds(0.2f);
				
				if (++counter > 15)
					break;
			}
		}

        CurrentView = nextView;
  		if(CurrentView != null)
	  	{
			IEnumerator   coroutine = CurrentView.ChangeActiveState(true);            
			while(coroutine.MoveNext())
			{
				yield return coroutine.Current;
			}
	  	}

        CallChanged();

        
        if (playMusic)
        {
			// Music starts one second after activation through Helper.Wait, not inside this
			// coroutine.
			Helper.Wait(1f, PlayMapMusic);
        }
        
        if (CurrentView.HideClouds)
		{
			yield return new WaitForSeconds(0.2f);
			// The fade-out only runs if this coroutine started the transition and the state is
			// still above zero.
			if (controlLoadScreen && Ngui.gui.Common.ChangeScreenState > 0)
	        {
				Ngui.gui.Common.ChangeScreenState = 2;
				yield return new WaitForSeconds(0.7f);
				Ngui.gui.Common.ChangeScreenState = 0;
			}

            IsSwitching = false;
		}
    }    
}
