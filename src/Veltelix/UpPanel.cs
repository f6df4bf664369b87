/*
 * Extends the top panel with two EZData properties: the user-city GameObject and a click-effect
 * flag that PressStart and PressEnd switch on and off. It plays its own click sound, supplies its
 * hide position and colored coordinate text, and treats home as visible when the global city point
 * lies strictly inside -1 to 1 on both axes. The distance show and hide hooks fade the user-city
 * widget opposite to the distance display: it is reset to opaque and lowered by 0.05 per step when
 * showing, and set transparent and raised by 0.05 per step on quick hide.
 */
using UnityEngine;
using EZData;

namespace Veltelix
{
    public class UpPanel : global::UpPanel
    {
        private readonly Property<GameObject> _privateUserCityGameObjectProperty = new Property<GameObject>();
        private readonly Property<bool> _privateClickEffectEnabledProperty = new Property<bool>(); 

        public Property<GameObject> UserCityGameObjectProperty
        {
            get
            {
                return _privateUserCityGameObjectProperty;
            }
        }

        /// <summary>
        /// Must hold an object with a UIWidget before any distance hook runs, since each hook reads
        /// its UIWidget directly.
        /// </summary>
        public GameObject UserCityGameObject
        {
            get
            {
                return UserCityGameObjectProperty.GetValue();
            }
            set
            {
                UserCityGameObjectProperty.SetValue(value);
            }
        }

        public Property<bool> ClickEffectEnabledProperty
        {
            get
            {
                return _privateClickEffectEnabledProperty;
            }
        }

        public bool ClickEffectEnabled
        {
            get
            {
                return ClickEffectEnabledProperty.GetValue();
            }
            set
            {
                ClickEffectEnabledProperty.SetValue(value);
            }
        }

        public void PressStart()
        {
            ClickEffectEnabled = true;
        }

        public void PressEnd()
        {
            ClickEffectEnabled = false;
        }

        protected override void PlayClickSound()
        {
            SoundManager.Instance.PlaySoundByName("tap_knobe_a", false);
        }

        protected override Vector3 GetHidePosition()
        {
            return new Vector3(-384, 50, 0);
        }

        protected override string GetCurrentPosition(Point position )
        {
            // Uses NGUI color tags, where [rrggbb] sets a color and [-] reverts it; position (12,
            // 340) yields labels X: and Y: in 79828c and the values 12 and 340 in c6c2c2.
            return "[79828c]X:[-][c6c2c2] " + position.X + "[-] [79828c]Y:[-][c6c2c2] " + position.Y;
        }

        protected override bool IsHomeVisible(Vector2 globalCityPoint)
        {
            // Bounds are exclusive: (0.5, -0.9) counts as visible, while (1, 0) does not.
            return globalCityPoint.x < 1 && globalCityPoint.x > -1
                && globalCityPoint.y < 1 && globalCityPoint.y > -1;
        }

        protected override void  HideDistance()
        {
            base.HideDistance();
            UserCityGameObject.GetComponent<UIWidget>().alpha = 1;
        }

        protected override void  ShowDistanceCoroutine_ResetObjects()
        {
            // Does not call the base; it sets both alphas itself, hiding the distance object and
            // showing the city fully.
            DistanceGameObject.GetComponent<UIWidget>().alpha = 0;
            UserCityGameObject.GetComponent<UIWidget>().alpha = 1;
        }

        protected override void  ShowDistanceCoroutine_ChangeObjects()
        {
            base.ShowDistanceCoroutine_ChangeObjects();
            // From the reset value 1, twenty change steps take the city alpha to 0.
            UserCityGameObject.GetComponent<UIWidget>().alpha -= 0.05f;
        }

        protected override void  QuickHideDistanceCoroutine_ResetObjects()
        {
            base.QuickHideDistanceCoroutine_ResetObjects();
            UserCityGameObject.GetComponent<UIWidget>().alpha = 0;
        }

        protected override void  QuickHideDistanceCoroutine_ChangeObjects()
        {
            base.QuickHideDistanceCoroutine_ChangeObjects();
            // Mirrors the show fade: from 0, twenty steps bring the city back to alpha 1.
            UserCityGameObject.GetComponent<UIWidget>().alpha += 0.05f;
        }
    }
}
