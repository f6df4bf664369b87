/// <summary>How large the skin makes an army block.</summary>
public interface IArmyBaseBlockHelper
{
	Point GetPreferableSize(ArmyBaseBlock block);
}
