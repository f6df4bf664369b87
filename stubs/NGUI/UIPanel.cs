// Stand-in for NGUI: the panel that clips and draws the widgets under it.
public class UIPanel : UIRect
{
}
