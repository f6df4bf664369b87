/*
 * Tests of startup against the test server: login building the client model, building deletion
 * kept in step between server and model, and boot with the server gone. Console.Error is
 * redirected into `_log` for each test so that logged messages can be asserted. The constructor
 * passes false and each test boots itself.
 */
using System;
using System.IO;
using System.Linq;
using Data;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class LoginTests : BootedGame
	{
		private readonly StringWriter _log = new StringWriter();

		/// <summary>
		/// Kept so that `Dispose` can restore the real error stream, before the base class
		/// disposes, for the next test.
		/// </summary>
		private readonly TextWriter _error = Console.Error;

		public LoginTests()
			: base(false)
		{
			Console.SetError(_log);
		}

		public override void Dispose()
		{
			Console.SetError(_error);
			base.Dispose();
		}

		[Fact]
		public void TheStartLogsInAndBuildsTheModelFromTheState()
		{
			Boot(_server.Url);
			Assert.Equal((string)_server.State["user"]["name"], CoreBase.Game.User.Name);
			Assert.Equal((string)_server.State["cities"][0]["name"], CoreBase.Game.User.CurrentCity.Name);
			Assert.Equal(_server.State["cities"][0]["buildings"].Count(), CoreBase.Game.User.CurrentCity.Buildings.Count);
		}

		[Fact]
		public void DeletingABuildingChangesTheServerAndTheModel()
		{
			Boot(_server.Url);
			BuildingData changed = null;
			CoreBase.Game.BuildingManager.Changed += b => changed = b;
			CoreBase.Server.Building.Delete(10, 3);
			// The delete raises `Changed` with the building, and removes it from both the model
			// and the server state.
			Assert.Equal(3, changed.Key);
			Assert.DoesNotContain(CoreBase.Game.User.GetCity(10).Buildings, b => b.Key == 3);
			Assert.DoesNotContain(_server.State["cities"][0]["buildings"], b => (long)b["key"] == 3);

			// Deleting the same key again is refused: `Changed` is not raised and the refusal is
			// logged.
			changed = null;
			CoreBase.Server.Building.Delete(10, 3);
			Assert.Null(changed);
			Assert.Contains("refused", _log.ToString());
		}

		[Fact]
		public void AnUnreachableServerIsLoggedAndTheStartGoesOn()
		{
			string url = _server.Url;
			// Disposing the server before boot makes the connection fail.
			_server.Dispose();
			Boot(url);
			Assert.Null(CoreBase.Game);
			Assert.Contains("Connection to " + url + " failed", _log.ToString());
			// The boot still goes on: no game model, the failure logged with the URL, exactly one
			// Core object, the connection error dialog shown, and the load screen kept visible.
			Assert.Single(GameObject.FindGameObjectsWithTag("Core"));
			Assert.IsType<Veltelix.ConnectionErrorDialog>(PanelManager.Instance.GetPanel<ConnectionErrorDialog>());
			Assert.True(Ngui.gui.LoadScreenPanel.Visible);
		}
	}
}
