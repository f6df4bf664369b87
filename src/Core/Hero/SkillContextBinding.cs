using DictionaryInfo;
using UnityEngine;

/// <summary>
/// Shows a skill of the tree on its item's widgets: the level caption, the skill's picture and arrows
/// coloured once learned, the mark of a skill that can be learned now; it follows the item's changes.
/// </summary>
public class SkillContextBinding : MonoBehaviour
{
	public UILabel LevelCaption;

	public GameObject IsAvailable;

	public GameObject PrerequisiteArrows;

	protected GameObject _researchBlock;

	protected GameObject _arrowBlock;

	protected HeroSkill _dictionarySkill;

	protected int _heroSkillLevel;

	private SkillTreeItem _item;

	/// <summary>Makes its widgets under the item's object, the arrows only for a skill with a parent, and follows the item.</summary>
	public void Bind(SkillTreeItem item)
	{
		_item = item;
		_dictionarySkill = item.Skill;
		LevelCaption = Widget("LevelCaption").AddComponent<UILabel>();
		_researchBlock = Widget("ResearchBlock");
		_researchBlock.AddComponent<UISprite>();
		_researchBlock.AddComponent<UITexture>();
		IsAvailable = Widget("IsAvailable");
		if (_dictionarySkill.ParentId != 0)
		{
			_arrowBlock = Widget("Arrows");
			_arrowBlock.AddComponent<UISprite>();
			PrerequisiteArrows = Widget("PrerequisiteArrows");
			PrerequisiteArrows.AddComponent<UISprite>();
		}
		InitParameters();
		item.LevelProperty.OnChange += Refresh;
		item.AvailableProperty.OnChange += Refresh;
		Refresh();
	}

	protected virtual void OnDestroy()
	{
		if (_item != null)
		{
			_item.LevelProperty.OnChange -= Refresh;
			_item.AvailableProperty.OnChange -= Refresh;
		}
	}

	protected virtual void InitParameters()
	{
	}

	protected virtual void UpdateLevel()
	{
		LevelCaption.text = _heroSkillLevel + "/" + _dictionarySkill.MaxLevel;
	}

	protected virtual void UpdateWidgets(bool learned)
	{
	}

	protected virtual void UpdateArrows(bool learned)
	{
	}

	protected virtual void UpdateIsAvailable(bool available)
	{
		IsAvailable.SetActive(available);
	}

	protected virtual void UpdateLabels(bool learned)
	{
	}

	private void Refresh()
	{
		_heroSkillLevel = _item.SkillLevel;
		bool learned = _heroSkillLevel > 0;
		UpdateLevel();
		UpdateWidgets(learned);
		UpdateArrows(learned);
		UpdateIsAvailable(_item.Available);
		UpdateLabels(learned);
	}

	private GameObject Widget(string name)
	{
		GameObject widget = new GameObject(name);
		widget.transform.parent = transform;
		return widget;
	}
}
