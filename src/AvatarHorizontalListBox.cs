/*
 * Wraps an AvatarHorizontalUIListBox component found inside the "AvatarsListBox" prefab so it can
 * be used as a DynamicControl. CreateControls locates the component and subscribes to its
 * selection event. AddChild registers each added child with the component. Selections are
 * re-raised through this control's own ItemSelected event as an id and a url. SelectItem and
 * LockDispatch do nothing until the component is found, and AddChild returns null until then.
 * Clean removes the subscription made in CreateControls.
 */
using UnityEngine;

public class AvatarHorizontalListBox : DynamicControl
{
    private AvatarHorizontalUIListBox _listBox;

    public AvatarHorizontalListBox() : this("AvatarsListBox")
    {
    }

    private AvatarHorizontalListBox(string prefabName)
        : base(prefabName)
    {
    }

    public event Parameter2Handler<int, string> ItemSelected;

    /// <summary>
    /// Exposes the list box's transform as the content root, or null before CreateControls has
    /// found the component.
    /// </summary>
    public override Transform ContentTransform
    {
        get { return _listBox ? _listBox.transform : null; }
    }

    public override void Clean()
    {
        base.Clean();

        _listBox.ItemSelected -= ItemSelectedHandler;
    }

    public override DynamicControl AddChild(DynamicControl control, int beforePosition = -1)
    {
        if (!_listBox)
        {
            return null;
        }

        // The base add runs first so the child is attached before the list box is told about it. A
        // child without a UIWidget still gets added, with only a warning logged.
        DynamicControl child = base.AddChild(control, beforePosition);
        if (!child.UIWidget)
        {
            CoreBase.LogWarning("Add ListBox to parent, and after add childs to it");
        }

        _listBox.AddItem(child);

        return child;
    }

    public void SelectItem(int i)
    {
        // Calls made before CreateControls, or when the component was not found, are ignored.
        if (_listBox == null)
        {
            return;
        }
        _listBox.SelectItem(i);
    }

    /// <summary>
    /// Locked true false disable
    /// </summary>
    public void LockDispatch(bool value)
    {
        if (_listBox == null)
        {
            return;
        }
        _listBox.LockDispatch(value);
    }

    protected override void CreateControls()
    {
        IsFlexibleWidth = IsFlexibleHeight = true;
        _layoutType = LayoutType.Horizontal;

        _listBox = Instance.GetComponentInChildren<AvatarHorizontalUIListBox>();
        if (!_listBox)
        {
            CoreBase.LogError("Failed to find HorizontalUIListBox component");
        }

        // The component is searched anywhere under the instance, and the first match is used.
        _listBox.ItemSelected += ItemSelectedHandler;

        base.CreateControls();
    }

    protected override void PostUpdateLayout()
    {
        base.PostUpdateLayout();

        // After the base layout pass, OnScroll is called with 0f so the list box works from a zero
        // offset.
        _listBox.OnScroll(0f);
    }

    private void ItemSelectedHandler(int id, string url)
    {
        // With no subscribers, the selection is dropped silently.
        if (ItemSelected != null)
        {
            ItemSelected(id, url);
        }
    }
}
