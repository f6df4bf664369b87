/*
 * Wraps a HorizontalUIListBox found in the prefab instance as a dynamic control. Children added
 * through AddChild are first created by the base control and then handed to the list box. The list
 * box's selection events are raised again here as ItemSelected. CreateControls has to run before
 * AddChild, SelectItem or LockDispatch can do anything; until then they return early or return
 * null.
 */
using UnityEngine;

public class HorizontalListBox : DynamicControl, IAllianceListBox
{
    #region Параметры
    /// <summary>
    /// Found under the instance in CreateControls. The selection handler is attached there and
    /// detached in Clean.
    /// </summary>
    private HorizontalUIListBox _listBox;
    #endregion

    #region Конструкторы
    public HorizontalListBox() : this("HorizontalListBox")
    {

    }


    private HorizontalListBox(string prefabName) : base(prefabName)
    {

    }
    #endregion


    /// <summary>
    /// The interface call forwards to the public AddChild with the default beforePosition of -1,
    /// which is passed on to the base.
    /// </summary>
    DynamicControl IAllianceListBox.AddChild(DynamicControl child)
    {
        return AddChild(child);
    }


    #region События

    public event ParameterHandler<int> ItemSelected;

    #endregion

    #region Свойства
    public override Transform ContentTransform
    {
        get
        {
            return _listBox ? _listBox.transform : null;
        }
    }
    #endregion

    #region Методы

    public override void Clean()
    {
        base.Clean();
        _listBox.ItemSelected -= ItemSelectedHandler;
    }


    /// <summary>
    /// Returns null and adds nothing while no list box has been found. A warning is logged when the
    /// created child has no widget; the message ties this to ordering: the list box must be added
    /// to its parent before children are added to it.
    /// </summary>
    public override DynamicControl AddChild(DynamicControl control, int beforePosition = -1)
    {
        if (!_listBox)
        {
            return null;
        }
        var result = base.AddChild(control, beforePosition);
        if (!result.UIWidget)
        {
            CoreBase.LogWarning("Add ListBox to parent, and after add childs to it");
        }
        _listBox.AddItem(result);
        return result;
    }
    public void SelectItem(int i)
    {
        if (_listBox == null)
        {
            return;
        }
        _listBox.SelectItem(i);
    }

    public void LockDispatch(bool value)
    {
        if (_listBox == null)
        {
            return;
        }
        _listBox.LockDispatch(value);
    }
    #endregion

    #region Переопределяемые методы
    protected override void CreateControls()
    {
        // Flexible in both axes with a horizontal layout, so the parent layout decides the strip's
        // size.
        IsFlexibleWidth = IsFlexibleHeight = true;
        _layoutType = LayoutType.Horizontal;
        _listBox = Instance.GetComponentInChildren<HorizontalUIListBox>();
        if (!_listBox)
        {
            CoreBase.LogError("Failed to find HorizontalUIListBox component");
        }
        _listBox.ItemSelected += ItemSelectedHandler;
        base.CreateControls();
    }
    protected override void PostUpdateLayout()
    {
        base.PostUpdateLayout();
        _listBox.OnScroll(0);
    }
    #endregion

    #region Обработчики событий
    /// <summary>
    /// Passes the list box's index on to subscribers. Nothing is raised when there are none.
    /// </summary>
    private void ItemSelectedHandler(int id)
    {
        if (ItemSelected != null)
        {
            ItemSelected(id);
        }
    }

    #endregion
}
