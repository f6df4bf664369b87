/*
 * Hospital recovery progress block. It supplies two label color tags and raises VisibilityHandler
 * around the boost and cancel actions so a listener can refresh visibility. Cancel opens a confirm
 * dialog. Yes sends CancelRecover, goes back and waits for the server's end notice to play a
 * sound. While the dialog is open, a removal from the recovery queue closes it. Cleaning the
 * dialog drops that queue subscription.
 */
using UnityEngine;
using System.Collections.Generic;
using ControlData = global::Zigfrid.EasyDynamicPanels.ControlData;

namespace Veltelix
{
	public class HospitalUnderProgressBlock : global::HospitalUnderProgressBlock
	{
		public HospitalUnderProgressBlock()
		{
		}

		public event EmptyHandler VisibilityHandler;

		protected override string GetRecoveringWarriorsColor()
		{
			return "[909bb0]";
		}

		protected override string GetRecoveryQueueColor()
		{
			return "[C6C2C2]";
		}

		public override void BoostClick()
		{
			base.BoostClick();

			// The handler's current delegate value is passed, so listeners added later are not
			// included in what the speedup panel holds.
			PanelManager.ShowHospitalSpeedup(Data.CityId, Data.QueueKey, VisibilityHandler);

			// Raised at once as well, in addition to being handed to the speedup panel.
			if (VisibilityHandler != null)
			{
				VisibilityHandler();
			}
		}

		public override void CancelClick()
		{
			base.CancelClick();
			string yes = Language.Common.Yes;

			PanelManager.OpenAlertDialog(Language.Message.Attention,
				Language.Message.IfInterruptProcessOfRecoveryOfWarriorsSpentResourcesWontBeRefundedYouSureYouWantToDoThis,
				delegate
				{
					// Yes: cancel on the server, close the dialog, then listen for the server's
					// command notice.
					CoreBase.Server.Recovery.CancelRecover(Data.CityId, Data.QueueKey);
					PanelManager.Back();
					Server.BasePlugin.Waiting += WaitCancelCommandHandler;

					if (VisibilityHandler != null)
					{
						VisibilityHandler();
					}
				},
				yes,
				delegate
				{
					SoundManager.Instance.PlaySoundByName("window_close", false);
					PanelManager.Back();

					if (VisibilityHandler != null)
					{
						VisibilityHandler();
					}
				},
				Language.Common.Noo);

			// Raised when the dialog opens. The chosen button raises it again.
			if (VisibilityHandler != null)
			{
				VisibilityHandler();
			}
			// The Cleaned hook later removes the queue subscription made on the next line.
			PanelManager.Instance.GetPanel<AlertDialog>().Cleaned += AlertCleanedHandler;
			CoreBase.Game.UnitsManager.RecoveryQueueChanged += RecoveryQueueChangedHandler;
		}

		private void WaitCancelCommandHandler(string message, CommandWaitingType command, int error)
		{
			// Unsubscribes on the first notice of any type, so a first notice other than End plays
			// no sound.
			Server.BasePlugin.Waiting -= WaitCancelCommandHandler;

			if (command != CommandWaitingType.End)
			{
				return;
			}

			SoundManager.Instance.PlaySoundByName("action_canceled");
		}

		private void RecoveryQueueChangedHandler(UpdateTypes type, int cityId, List<string> list)
		{
			// Only removals count. With no AlertDialog open, the change is ignored.
			if (type != UpdateTypes.Remove)
			{
				return;
			}

			var dialog = PanelManager.Instance.GetPanel<AlertDialog>();

			if (dialog == null)
			{
				return;
			}

			if (VisibilityHandler != null)
			{
				VisibilityHandler();
			}

			// Goes back and then cleans the dialog that was found.
			PanelManager.Back();
			dialog.Clean();
		}

		private void AlertCleanedHandler()
		{
			CoreBase.Game.UnitsManager.RecoveryQueueChanged -= RecoveryQueueChangedHandler;
		}
	}
}
