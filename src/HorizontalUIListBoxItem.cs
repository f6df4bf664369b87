/*
 * Passes drag and press input from a list item on to the HorizontalUIListBox it is parented under,
 * so dragging any item scrolls the whole strip and holding an item stops auto-scroll and snapping.
 * The parent is looked up once in OnStart, where the cast throws if the parent is another widget
 * type. Input that arrives before OnStart is dropped.
 */
using UnityEngine;

public class HorizontalUIListBoxItem : UIWidget
{
    #region Переменные
    private HorizontalUIListBox _parent;
    private bool _pressed;
    #endregion

    #region Обработчики
    protected override void OnStart()
    {
        base.OnStart();
        // Without a parent list box, drags and presses are ignored.
        if (parent == null)
        {
            return;
        }
        _parent = (HorizontalUIListBox)parent;
    }

    #endregion

    #region Обработчики событий
    public void OnDrag(Vector2 delta)
    {
        if (_parent == null)
        {
            return;
        }
        _parent.OnDrag(delta);
    }


    void OnPress(bool pressed)
    {
        _pressed = pressed;
        if (_parent == null)
        {
            return;
        }
        _parent.SetPressed(_pressed);
    }
    #endregion

}
