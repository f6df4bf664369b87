using System;

/// <summary>The cities' part of the model: what changes in them.</summary>
public class CityManager
{
	private readonly Game _game;

	public CityManager(Game game)
	{
		_game = game;
	}

	/// <summary>Raised when a city's resources change.</summary>
	public event Action ResourcesChanged
	{
		add { _game.ResourcesChanged += value; }
		remove { _game.ResourcesChanged -= value; }
	}
}
