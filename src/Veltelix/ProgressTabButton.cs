/*
 * Progress tab button whose RectChanged is overridden with an empty body, so nothing happens here
 * when the rect changes.
 */
namespace Veltelix
{
    public class ProgressTabButton : global::ProgressTabButton
    {
        public ProgressTabButton(ITabProgressContent content, string prefabName = null, string caption = null, string spriteIcon = "") : base(content, prefabName, caption, spriteIcon)
        {
        }
        
        protected override void RectChanged()
        {
            
        }
    }
}
