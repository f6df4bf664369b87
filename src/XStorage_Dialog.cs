/// <summary>
/// Holds ten read-only string properties. Each returns the Language.listId entry for one fixed key
/// at the moment it is read, with no stored state and no required order of calls. The keys run from
/// id1165 to id1180, skipping id1170 to id1174 and id1179. XCommon's ImproveStorage reads id1179.
/// </summary>
public class XStorage_Dialog
{
	public XStorage_Dialog()
	{
	}

	public string StorageCapacity
	{
		get
		{
			return Language.listId["id1169"];
		}
	}

	public string ChooseUnitTypeAndAmountToTransferOrJustDragIt
	{
		get
		{
			return Language.listId["id1176"];
		}
	}

	public string ReturnAll
	{
		get
		{
			return Language.listId["id1175"];
		}
	}

	public string Tab_Info
	{
		get
		{
			return Language.listId["id1165"];
		}
	}

	public string ForcesInTheCity
	{
		get
		{
			return Language.listId["id1167"];
		}
	}

	public string NotEnoughPlace
	{
		get
		{
			return Language.listId["id1180"];
		}
	}

	public string Storage
	{
		get
		{
			return Language.listId["id1178"];
		}
	}

	public string HideInStorage
	{
		get
		{
			return Language.listId["id1177"];
		}
	}

	public string ForcesInStorage
	{
		get
		{
			return Language.listId["id1168"];
		}
	}

	public string Tab_Storage
	{
		get
		{
			return Language.listId["id1166"];
		}
	}
}
