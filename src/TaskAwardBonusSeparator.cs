/// <summary>
/// Dynamic control that loads the task award bonus separator prefab.
/// </summary>
public class TaskAwardBonusSeparator : DynamicControl
{
    public TaskAwardBonusSeparator()
        : base("Blocks/Task/TaskAwardBonusSeparator")
    {
    }
}
