/*
 * Stats view for another player. A StatisticParametersBackground is added to the scroll, the
 * caption block goes inside it, and each stats group and the last-visit line are added to the
 * caption block. EnemyStatisticCaptionBlock and StatisticParametersBackground both use their child
 * named "childs" as the content root, so their children land under that transform. Spacing between
 * blocks and at the bottom is removed.
 */
using Data;

using DictionaryInfo;
using GameDataInfo;

namespace Veltelix {
    public class EnemyPlayerStatsControl : global::EnemyPlayerStatsControl {
        public EnemyPlayerStatsControl () {
        }
        
        /// <summary>
        /// Set by AddStatsBackground; AddCaptionBlock uses it, so the background must be added
        /// first.
        /// </summary>
        DynamicControl _background;
        
        /// <summary>
        /// Added without a position argument, unlike the -1 used elsewhere.
        /// </summary>
        protected override void AddTopControls () {
            AddChild(new TopBorderControl());
        }
        
        protected override void AddBetweenBlocksSpacing () {
        }
        
        protected override void AddBottomSpacing () {
        }
        
        protected override void AddStatsBackground () {
            _background = _scroll.AddChild (new StatisticParametersBackground ());
        }
        
        protected override void AddCaptionBlock () {
            _background.AddChild(captionBlock);
        }
        
        /// <summary>
        /// The first group passes 0 when the viewed user is the current user and 1 otherwise.
        /// </summary>
        protected override void AddStats0 (UserStatistic userStat) {
            AddStats (
                _stats [0],
                userStat.User.Id == CoreBase.Game.User.Id ? 0 : 1,
                captionBlock);
        }
        
        /// <summary>
        /// Last visit is converted by Helper.SecondsToString with a space as separator, and false
        /// is passed as the third argument.
        /// </summary>
        protected override void AddWasInGameStat (UserStatistic userStat) {
            AddSingleStat (
                Language.Information_AboutOtherPlayers_Dialog.WasInGame, 
                Helper.SecondsToString (userStat.LastVisit, " "),
                false,
                captionBlock);
        }
        
        /// <summary>
        /// Groups 1 to 3 always pass 0, whoever is viewed.
        /// </summary>
        protected override void AddStats1() {
            AddStats(_stats[1], 0, captionBlock);
        }
        
        protected override void AddStats2() {
            AddStats(_stats[2], 0, captionBlock);
        }

        protected override void AddStats3() {
            AddStats(_stats[3], 0, captionBlock);
        }
        
        /// <summary>
        /// Puts a 34 by 10 spacer into the button container.
        /// </summary>
        protected override void AddButtonsSpacing (HorizontalButtonsContainer buttonContainer) {
            buttonContainer.AddChild (new SpacingControl (34, 10));
        }
    }
    
    /// <summary>
    /// Caption block whose children go under its "childs" child instead of its root transform.
    /// </summary>
    public class EnemyStatisticCaptionBlock : global::EnemyStatisticCaptionBlock {
        public EnemyStatisticCaptionBlock () {
        }
        
        public override UnityEngine.Transform ContentTransform {
            get {
                return Instance.transform.Find ("childs");
            }
        }
    }
    
    /// <summary>
    /// Background prefab for the stats. Children added to it, including the caption block, are
    /// placed under its "childs" child.
    /// </summary>
    public class StatisticParametersBackground : DynamicControl {
        public StatisticParametersBackground () : base ("EnemyPlayerPanel/StatisticParametersBackground") {
            
        }
        
        public override UnityEngine.Transform ContentTransform {
            get {
                return Instance.transform.Find ("childs");
            }
        }
    }
}
