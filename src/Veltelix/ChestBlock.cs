/*
 * Chest block that runs an extra particle setup step after the base build and adds item spacing
 * only in the two-item case.
 */
using UnityEngine;
namespace Veltelix
{
    public class ChestBlock : global::ChestBlock
    {
        #region Method(s) : Instantiation

        public ChestBlock()
        {
        }

        #endregion

        #region Method(s) : Overrides

        protected override void CreateControls()
        {
            base.CreateControls();
            SetupParticlesSpeed();
        }

        /// <summary>
        /// With count 2, the item at index 0 gets a SpacingControl(12, 0) and the item at index 1
        /// gets none. Any other count adds no spacing.
        /// </summary>
        protected override void AddItemsSpacing(DynamicControl layout, int index, int count)
        {
            if (count == 2 && index == 0)
            {
                layout.AddChild(new SpacingControl(12, 0));
            }
        }

        public virtual void GetPrizeClick()
        {
            base.GetPrizeClick();
        }

        private void SetupParticlesSpeed()
        {
        }

        #endregion
    }
}
