/*
 * Stats header block that positions the player icon by alliance visibility and keeps its content
 * at a fixed local position.
 */
using EZData;
using UnityEngine;

namespace Veltelix {
    public class StatsMainBlock : global::StatsMainBlock {
        readonly Vector3 _childsPosition = new Vector3(-17, -117, 0f);

        public StatsMainBlock() {
        }

        protected override void SetPlayerIconLocalPosition() {
            // With the alliance visible, the icon sits at (-89, 8). Without it, the icon sits at
            // (-19, 10).
            PlayerIconLocalPosition = IsAllianceVisible ? new Vector3(-89, 8, 0) : new Vector3(-19, 10, 0);
        }

        protected override void UpdateControls() {
            base.UpdateControls();

            // Only moves the content when its position differs, so unchanged updates do no layout
            // work. The EnvelopContent pass after a move runs one frame later through
            // Helper.Wait1Frame.
            if(ContentTransform.transform.localPosition != _childsPosition) {
                ContentTransform.transform.localPosition = _childsPosition;

                Helper.Wait1Frame(() => ContentTransform.GetComponent<EnvelopContent>().Execute());
            }
        }

        protected override void CreateControls() {
            base.CreateControls();

            // Runs right after the base build, with no one-frame delay.
            ContentTransform.GetComponent<EnvelopContent>().Execute();
        }
    }
}
