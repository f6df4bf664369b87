/*
 * Lays widgets out as a horizontal strip of fixed-width slots that scrolls, wraps around, snaps to
 * an item and reports the selected index. Drags from items arrive through OnDrag, which shifts the
 * scroll offset and turns dispatch on. Each OnUpdate then lets the last drag delta coast down
 * while nothing is pressed, runs CheckDelta while dispatching to pick the item in the selection
 * slot, and calls Rebuild when a rebuild is flagged. Rebuild places the children from the scroll
 * offset and moves items off either end to the other end so the row stays filled. With fewer than
 * five children it leaves positions untouched.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class HorizontalUIListBox : UIWidget
{
    /// <summary>
    /// Only LeftToRight is defined; OnDrag negates the delta for any other value.
    /// </summary>
    [Serializable]
    public enum ListDirection
    {
        LeftToRight,
    }

    #region Параметры
    private bool _needRebuild;
    private readonly List<UIWidget> _childs = new List<UIWidget>();
    /// <summary>
    /// Slot width in local units. Scroll offsets, snap positions, the selection range and the wrap
    /// limits are all multiples or halves of it.
    /// </summary>
    private int _itemWidth = 95;
    /// <summary>
    /// Scroll offset; Rebuild places the first child at minus this value. SelectItem(i) sets it to
    /// (i - 2) * 95, which puts item i at x = 190, the third slot.
    /// </summary>
    private float _scrollAbsolutePosition;
    public ListDirection Direction;
    #endregion

    #region Свойства


    /// <summary>
    /// Fraction left over from the last ScrollInternal call, carried into the next one and reset
    /// when the drag direction flips.
    /// </summary>
    private float _scrollFix;
    /// <summary>
    /// Frame of the last drag. OnUpdate skips auto-scroll in that frame.
    /// </summary>
    private int _scrollFrame;
    private bool _pressed;
    private float _lastDelta;
    /// <summary>
    /// On while a drag or a click selection is under way. It blocks click handling and lets
    /// CheckDelta run.
    /// </summary>
    private bool _dispatch;
    /// <summary>
    /// Speed threshold. Auto-scroll stops below it, and CheckDelta only snaps below it.
    /// </summary>
    private float _deltaDiff = 95;
    #endregion

    #region События

    public event ParameterHandler<int> ItemSelected;          // 0-n
    #endregion

    #region Обработчики
    protected override void OnAnchor()
    {
        base.OnAnchor();
        // Anchoring can move the widget, so positions are rebuilt on the next update.
        _needRebuild = true;
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
        // No coasting in the frame of a drag or while an item is held.
        if (_scrollFrame != Time.frameCount)
        {
            if (!_pressed)
            {
                DoAutoScroll();
            }
        }
        if (_dispatch)
        {
            CheckDelta();
        }
        if (_needRebuild)
        {
            Rebuild();
        }
    }

    #endregion

    #region Методы
    public void AddItem(DynamicControl child)
    {
        // The cast throws if the child is not an AllianceCrestItem. Clicks on the child are routed
        // to CrestItemClickedHandler, and its widget is reparented under this strip with unit
        // scale.
        var item = (AllianceCrestItem)child;
        item.Clicked += CrestItemClickedHandler;
        child.UIWidget.gameObject.transform.parent = transform;
        child.UIWidget.gameObject.transform.localScale = Vector3.one;
        _childs.Add(child.UIWidget);
    }

    /// <summary>
    /// Finds the clicked widget's index by comparing its rounded local x with each child's; the
    /// first match wins. Clicks are ignored while dispatching. On a match, dispatch is set, so
    /// CheckDelta runs on the next update and raises ItemSelected again for whatever item then sits
    /// in the selection slot.
    /// </summary>
    private void CrestItemClickedHandler(UIWidget widget)
    {
        if (_dispatch)
        {
            return;
        }
        for (int i = 0; i < _childs.Count; i++) 
        {
            if (Convert.ToInt32(_childs[i].transform.localPosition.x) == Convert.ToInt32(widget.transform.localPosition.x))
            {
                _dispatch = true;
                SelectItem(i);
                Rebuild();
                break;
            }
        }
    }
    public void OnScroll(float delta)
    {
    }


    /// <summary>
    /// Converts screen drag to local units by dividing by the panel scale; for example, delta.x 30
    /// at scale 2 scrolls 15.
    /// </summary>
    public void OnDrag(Vector2 delta)
    {
        _scrollFrame = Time.frameCount;
        _scrollFix = 0f;
        _dispatch = true;
        var fDelta = delta.x / PanelManager.Instance.Scale;
        ScrollInternal(Direction == ListDirection.LeftToRight ? fDelta : -fDelta);
    }

    public void SelectItem(int i)
    { 
        // Raises ItemSelected before the positions move; the rebuild happens on the next update.
        _scrollAbsolutePosition = i * _itemWidth - _itemWidth * 2;
        if (ItemSelected != null)
        {
            ItemSelected(i);
        }
        _needRebuild = true;
    }
    public void LockDispatch(bool value)
    {
        _dispatch = value;
    }

    public void SetPressed(bool value)
    {
        _pressed = value;
    }
    #endregion

    #region Обработчики событий

    void OnPress(bool pressed)
    {
        _pressed = pressed;
    }

    /// <summary>
    /// Records the delta for auto-scroll and adds the delta plus the carried fraction to the
    /// offset, keeping the fraction lost by flooring. For example, 10.4 with no carry leaves 0.4,
    /// and a following 2.3 becomes 2.7 and leaves 0.7.
    /// </summary>
    private void ScrollInternal(float delta)
    {
        _lastDelta = delta;
        if (Mathf.Sign(delta) != Mathf.Sign(_scrollFix))
        {
            _scrollFix = 0;
        }
        delta += _scrollFix;

        float finalDelta = Mathf.Floor(delta);
        _scrollFix = delta - finalDelta;
        _needRebuild = true;
        _scrollAbsolutePosition += delta;
    }

    /// <summary>
    /// Each non-drag frame shrinks the last delta by a tenth and scrolls by it until it falls below
    /// 95. For example, a delta of 120 scrolls 108, then 97.2, then 87.48, and then stops.
    /// </summary>
    private void DoAutoScroll()
    {
        if (Mathf.Abs(_lastDelta) < _deltaDiff)
        {
            return;
        }
        _lastDelta *= 0.9f;
        ScrollInternal(_lastDelta);
    }

    /// <summary>
    /// Once scrolling is slow and nothing is held, this picks the first child whose rounded x lies
    /// in [142, 238], the slot centred at 190. It snaps the offset so that child sits at 190, turns
    /// dispatch off and raises ItemSelected. When no child is in range, dispatch stays on and the
    /// check repeats next update.
    /// </summary>
    private void CheckDelta()
    {
        if (Mathf.Abs(_lastDelta) < _deltaDiff && !_pressed)
        {
            _pressed = false;
            int selectedItem = -1;
            for (int i = 0; i < _childs.Count; i++)
            {
                if (Convert.ToInt32(_childs[i].transform.localPosition.x) >= _itemWidth + _itemWidth / 2)
                {
                    if (Convert.ToInt32(_childs[i].transform.localPosition.x) <= _itemWidth * 3 - _itemWidth / 2)
                    {
                        selectedItem = i;
                        break;
                    }
                }
            }
            if (selectedItem == -1)
            {
                return;
            }
            _scrollAbsolutePosition = selectedItem * _itemWidth - _itemWidth * 2;
            _dispatch = false;
            if (ItemSelected != null)
            {
                ItemSelected(selectedItem);
            }
        }
    }

    /// <summary>
    /// Clears the flag first, so the early return for fewer than five children still stops further
    /// rebuilds.
    /// </summary>
    private void Rebuild()
    {
        _needRebuild = false;
        if (_childs.Count < 5)
        {
            return;
        }
        // Total strip width; for example, 6 children give 570.
        int neededWidth = _childs.Count * _itemWidth;
        float nextX = -_scrollAbsolutePosition;

        foreach (UIWidget child in _childs)
        {
            Vector3 p = child.transform.localPosition;
            p.x = nextX;
            child.transform.localPosition = p;
            nextX += _itemWidth;
        }

        #region Идем вперед
        Vector3 firstChildPosition = _childs[0].transform.localPosition;

        // Integer division truncates the first child's x to a multiple of the strip width minus
        // one slot, so the result is positive only past that span. With 6 children, x = 600 gives
        // 600 / 475 = 1, so the result is 475.
        int currentWidth = Convert.ToInt32(firstChildPosition.x) / (neededWidth - _itemWidth) * (neededWidth - _itemWidth);


        // Wraps the first item back by one full strip once it has moved past the strip width, and
        // resyncs the offset so the first item sits at minus the offset.
        if (currentWidth > 0 && firstChildPosition.x > neededWidth)
        {
            firstChildPosition.x = firstChildPosition.x - neededWidth;
            _scrollAbsolutePosition = -Convert.ToInt32(firstChildPosition.x);
            _childs[0].transform.localPosition = firstChildPosition;
        }


        // A first item right of the origin leaves a gap on the left, so the last child is moved to
        // the slot just before it.
        if (firstChildPosition.x > 0)
        {
            Vector3 lastChildPosition = _childs[_childs.Count - 1].transform.localPosition;
            lastChildPosition.x = firstChildPosition.x - _itemWidth;
            _childs[_childs.Count - 1].transform.localPosition = lastChildPosition;
        }

        // Walks backward: every child right of 0 pulls its predecessor to the slot just before it,
        // so positions stay one slot apart after the wrap.
        for (int i = _childs.Count - 1; i >= 1; i--)
        {
            Vector3 posLocalTransform = _childs[i].transform.localPosition;

            if (posLocalTransform.x > 0)
            {
                Vector3 lastPosition = _childs[i - 1].transform.localPosition;
                lastPosition.x = posLocalTransform.x - _itemWidth;
                _childs[i - 1].transform.localPosition = lastPosition;
            }
        }
        #endregion

        Vector3 lastChild = _childs[_childs.Count - 1].transform.localPosition;

        // Once the last child is more than a slot left of the origin, the offset is reset to 0,
        // which restarts the layout on the next rebuild.
        if (lastChild.x < -_itemWidth)
        {
            _scrollAbsolutePosition = 0;
        }


        // The last child left of 380, four slots, means the right side would empty. The first
        // child is moved after it, and the forward loop then chains each child left of 380 to
        // place its successor one slot further on.
        if (lastChild.x < 4 * _itemWidth)
        {
            Vector3 firstChild = _childs[0].transform.localPosition;
            firstChild.x = lastChild.x + _itemWidth;
            _childs[0].transform.localPosition = firstChild;
        }

        for (int i = 0; i < _childs.Count - 1; i++) 
        {
            Vector3 posLocalTrans = _childs[i].transform.localPosition;
            if (posLocalTrans.x < 4 * _itemWidth)
            {
                Vector3 nextPosition = _childs[i + 1].transform.localPosition;
                nextPosition.x = posLocalTrans.x + _itemWidth;
                _childs[i + 1].transform.localPosition = nextPosition;
            }
        }
    }

    #endregion
}
