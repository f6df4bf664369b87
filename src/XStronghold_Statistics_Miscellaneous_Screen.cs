/*
 * Supplies localized labels for a statistics screen, each property reading one fixed key from
 * Language.listId on every access. There is no cached state, so the properties can be read in any
 * order and always reflect the table's current contents.
 */
using System;

using UnityEngine;

using SimpleJson;

using Action = OnOpenMessageEvil.Action;


public class XStronghold_Statistics_Miscellaneous_Screen {
	
	public XStronghold_Statistics_Miscellaneous_Screen() {}
	
	/// <summary>
	/// The keys follow no order relative to the property order. This one reads id7733 while the
	/// next reads id7729, so a label's key cannot be derived from its neighbour's.
	/// </summary>
	public string ItemStatistics {
		get {
			return Language.listId["id7733"];
		}
	}
	
	public string TitleStatistics {
		get {
			return Language.listId["id7729"];
		}
	}
	
	public string AmountItemsStatistics {
		get {
			return Language.listId["id7710"];
		}
	}
	
	public string VIPStatistics {
		get {
			return Language.listId["id7730"];
		}
	}
	
	/// <summary>
	/// Uses id11353, well outside the id7710–id7746 and id2899–id2904 ranges used by the other
	/// labels here.
	/// </summary>
	public string AmountGemStatistics {
		get {
			return Language.listId["id11353"];
		}
	}
	
	public string UnsuccessfulDefencesOfYourCity {
		get {
			return Language.listId["id2902"];
		}
	}
	
	public string AmountMaterialsStatistics {
		get {
			return Language.listId["id7711"];
		}
	}
	
	public string BoostStatistics {
		get {
			return Language.listId["id7746"];
		}
	}
	
	public string TimeInGame {
		get {
			return Language.listId["id2899"];
		}
	}
	
	public string ImprovementsOfLearnedResearches {
		get {
			return Language.listId["id2903"];
		}
	}
	
	public string AmountOpenHeroSkillsStatistics {
		get {
			return Language.listId["id7713"];
		}
	}
	
	public string HeroSkillsStatistics {
		get {
			return Language.listId["id7731"];
		}
	}
	
	public string KnowledgeStatistics {
		get {
			return Language.listId["id7732"];
		}
	}
	
	public string FleetnessStats {
		get {
			return Language.listId["id7717"];
		}
	}
	
	public string ImprovementsOfConstructedBuildings {
		get {
			return Language.listId["id2904"];
		}
	}
	
	public string TrainingSpeedStats {
		get {
			return Language.listId["id7718"];
		}
	}
	
	public string SuccessfulAttacksOnOtherCities {
		get {
			return Language.listId["id2901"];
		}
	}
	
	/// <summary>
	/// Like its neighbours, this reads the table on every call, so a label shown after a table
	/// change picks up the new text without rebuilding this object.
	/// </summary>
	public string MaxPower {
		get {
			return Language.listId["id2900"];
		}
	}
}
