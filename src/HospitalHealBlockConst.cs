/// <summary>
/// Two color tags that prefix the recovery cost text and the selected units text.
/// </summary>
public class HospitalHealBlockConst
{
    public const string CostOfRecoveryColor = "[909BB0]";
    public const string SelectedUnitsColor = "[C6C2C2]";
}
