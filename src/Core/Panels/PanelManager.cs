using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>Opens panels and dialogs over the main screen, one on top of the other, and closes them.</summary>
public class PanelManager : MonoBehaviour
{
	private readonly List<DynamicControl> _panels = new List<DynamicControl>();

	public static PanelManager Instance { get; private set; }

	/// <summary>The object the open panels' objects stand under.</summary>
	public Transform PanelsRoot { get; private set; }

	public float Scale { get; set; } = 1f;

	private void Awake()
	{
		Instance = this;
		PanelsRoot = new GameObject("Panels").transform;
		PanelsRoot.parent = transform;
	}

	public DynamicControl OpenPanel(DynamicControl panel, PanelData data = null)
	{
		panel.Data = data ?? new PanelData();
		_panels.Add(panel);
		panel.Create(PanelsRoot);
		return panel;
	}

	/// <summary>Opens a panel of the type, as the skin gives it.</summary>
	public DynamicControl OpenPanel(Type type)
	{
		return OpenPanel((DynamicControl)SimpleIoC.Container.CreateInstance(type));
	}

	/// <summary>The topmost open panel of the type, or null.</summary>
	public T GetPanel<T>() where T : class
	{
		for (int i = _panels.Count - 1; i >= 0; i--)
		{
			if (_panels[i] is T panel)
			{
				return panel;
			}
		}
		return null;
	}

	/// <summary>Closes the topmost panel.</summary>
	public static void Back()
	{
		List<DynamicControl> panels = Instance._panels;
		if (panels.Count == 0)
		{
			return;
		}
		DynamicControl top = panels[panels.Count - 1];
		panels.RemoveAt(panels.Count - 1);
		top.Clean();
	}

	/// <summary>Opens the unit's picture over the whole screen.</summary>
	public static void OpenFullScreenImagePanel(long cityId, Braredex.Vikings.Server.API.Dictionary.UnitId unitId)
	{
		PanelData data = new PanelData { CityId = cityId };
		data.Set("unitId", unitId);
		Instance.OpenPanel(IoCSetup.Resolve<UnitFullScreenBlock>(CoreBase.Game.Dictionary.Units[unitId].Skin), data);
	}

	/// <summary>Opens the speed-ups of the city's recovery entry; closing them calls the handler.</summary>
	public static void ShowHospitalSpeedup(long cityId, long queueKey, EmptyHandler closed)
	{
		PanelData data = new PanelData { CityId = cityId, QueueKey = queueKey };
		data.Set("closed", closed);
		Instance.OpenPanel(IoCSetup.Resolve<SpeedupPanel>(), data);
	}

	/// <summary>Closes the panel, wherever it stands among the open ones.</summary>
	public void Close(DynamicControl panel)
	{
		if (_panels.Remove(panel))
		{
			panel.Clean();
		}
	}

	public static void OpenAlertDialog(string caption, string text, Action yesAction, string yesText, Action noAction = null, string noText = null, bool showCloseXButton = false)
	{
		OpenAlertDialog(new AlertDialogData
		{
			Caption = caption,
			Text = text,
			YesAction = yesAction,
			YesText = yesText,
			NoAction = noAction,
			NoText = noText,
			ShowCloseXButton = showCloseXButton
		});
	}

	public static void OpenAlertDialog(AlertDialogData alert)
	{
		PanelData data = new PanelData();
		data.Set("caption", alert.Caption);
		data.Set("text", alert.Text);
		data.Set("yesAction", alert.YesAction);
		data.Set("yesText", alert.YesText);
		data.Set("noAction", alert.NoAction);
		data.Set("noText", alert.NoText);
		data.Set("warning", alert.WarningMessage);
		data.Set("showCloseXButton", alert.ShowCloseXButton);
		Instance.OpenPanel(IoCSetup.Resolve<AlertDialog>(), data);
	}

	/// <summary>What an alert dialog shows and does.</summary>
	public class AlertDialogData
	{
		public string Caption { get; set; }

		public string Text { get; set; }

		public Action YesAction { get; set; }

		public string YesText { get; set; }

		public Action NoAction { get; set; }

		public string NoText { get; set; }

		public string WarningMessage { get; set; }

		public bool ShowCloseXButton { get; set; }
	}
}
