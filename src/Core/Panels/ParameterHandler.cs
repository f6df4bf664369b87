/// <summary>
/// Delegate types for callbacks taking one, two or no arguments.
/// </summary>
public delegate void ParameterHandler<T>(T value);

public delegate void Parameter2Handler<T1, T2>(T1 first, T2 second);

public delegate void EmptyHandler();
