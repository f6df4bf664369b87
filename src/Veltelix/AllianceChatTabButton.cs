/*
 * Chat tab button that shows the player's alliance crest, tag and name, or the plain alliance
 * caption when there is no alliance. CreateControls requests alliance info and subscribes to
 * server alliance events. The info and added events fill the button through InitAllianceButton,
 * and the removed event resets it through InitNoAllianceButton. Clean detaches all four handlers.
 * The crest comes from a semicolon-separated string whose fields index the dictionary icon and
 * color tables. The prefab reads AllianceEnabled, Icon and FormTexture as bindable properties.
 */
using System;
using Assets.Code.CoreBase;
using Data;
using UnityEngine;

namespace Veltelix
{
    public class AllianceChatTabButton : TabButton
    {
        /// <summary>
        /// Latest alliance data received; set to null when the alliance is removed.
        /// </summary>
        private AllianceData _allianceData;
        private string _caption;
        private readonly EZData.Property<bool> _privateAllianceEnabledProperty = new EZData.Property<bool>();
        public EZData.Property<bool> AllianceEnabledProperty { get { return _privateAllianceEnabledProperty; } }

        public bool AllianceEnabled
        {
            get { return AllianceEnabledProperty.GetValue(); }
            set { AllianceEnabledProperty.SetValue(value); }
        }

        private readonly EZData.Property<Texture2D> _privateIconProperty = new EZData.Property<Texture2D>();
        public EZData.Property<Texture2D> IconProperty { get { return _privateIconProperty; } }

        public Texture2D Icon
        {
            get { return IconProperty.GetValue(); }
            set { IconProperty.SetValue(value); }
        }
        
        private readonly EZData.Property<Texture2D> _privateFormTextureProperty = new EZData.Property<Texture2D>();
        public EZData.Property<Texture2D> FormTextureProperty { get { return _privateFormTextureProperty; } }

        public Texture2D FormTexture
        {
            get { return FormTextureProperty.GetValue(); }
            set { FormTextureProperty.SetValue(value);}
        }
        
        public AllianceChatTabButton(string prefabName = null, string caption = null, string spriteIcon = "")
            : base(prefabName, caption, spriteIcon)
        {
            _caption = caption;
        }
        
        protected override void CreateControls()
        {
            base.CreateControls();

            // With no alliance nothing is requested, and the text stays as the base set it until
            // an AllianceAdded event arrives.
            if (CoreBase.Game.User.Alliance == null)
            {
            }
            else
            {
                // Replies come through the AllianceInfo event, which is subscribed on the next
                // line.
                CoreBase.Game.AllianceManager.GetAllianceInfo(CoreBase.Game.User.Alliance.Id);

                CoreBase.Server.Alliance.AllianceInfo += AllianceInfoHandler;
                CoreBase.Server.Alliance.AllianceRemoveUser += AllianceRemoveUserHandler;
            }

            // Added and removed are subscribed in both branches, so the tab can switch between
            // alliance and no-alliance states later.
            CoreBase.Server.Alliance.AllianceAdded += AllianceOnAllianceAdded;
            CoreBase.Server.Alliance.AllianceRemoved += AllianceOnAllianceRemoved;
        }

        /// <summary>
        /// All four handlers are detached whichever were attached. Removing an absent delegate from
        /// a standard event does nothing.
        /// </summary>
        public override void Clean()
        {
            base.Clean();
            CoreBase.Server.Alliance.AllianceAdded -= AllianceOnAllianceAdded;
            CoreBase.Server.Alliance.AllianceRemoved -= AllianceOnAllianceRemoved;
            CoreBase.Server.Alliance.AllianceInfo -= AllianceInfoHandler;
            CoreBase.Server.Alliance.AllianceRemoveUser -= AllianceRemoveUserHandler;
        }

        private void AllianceInfoHandler(AllianceData allianceData)
        {
            // The handler detaches itself first, so later AllianceInfo events do not refresh this
            // button.
            CoreBase.Server.Alliance.AllianceInfo -= AllianceInfoHandler;
            _allianceData = allianceData;
            InitAllianceButton();
        }

        private void AllianceOnAllianceRemoved()
        {
            _allianceData = null;
            InitNoAllianceButton();
        }

        private void AllianceOnAllianceAdded(AllianceData allianceData)
        {
            _allianceData = allianceData;
            InitAllianceButton();
        }

        private void AllianceRemoveUserHandler()
        {
            // Asks the server for the alliance info again when a member is removed.
            CoreBase.Game.AllianceManager.GetAllianceInfo(CoreBase.Game.User.Alliance.Id);
        }

        private void InitAllianceButton()
        {
            // Gerb must split into at least four ';' fields, or the button is left unchanged.
            // Fields 0, 1 and 2 are the icon, shape and color indexes, each shifted by one for the
            // lookups. For example, "2;0;3;x" uses icon key 3, color key 4 and form key 1 of that
            // color.
            var crestFields = _allianceData.Gerb.Split(';');
            if (crestFields.Length < 4)
                return;

            var shapeIndex = crestFields[1];
            var colorIndex = crestFields[2];
            var crestIcons = CoreBase.Game.Dictionary.AllianceCrestsIcons;
            // Convert.ToInt32 throws FormatException if a field is not numeric.
            var icon = crestIcons[Convert.ToInt32(crestFields[0]) + 1];
            var iconAssetId = icon.AssetId;
            SetImage(IconProperty, iconAssetId);
            
            var crestColors = CoreBase.Game.Dictionary.AllianceCrestsColors;
            var color = crestColors[Convert.ToInt32(colorIndex) + 1];
            // The form texture comes from the chosen color's Forms table, so shape and color
            // together pick one asset.
            var form = color.Forms[Convert.ToInt32(shapeIndex) + 1];
            var formAssetId = form.AssetId;
            SetImage(FormTextureProperty, formAssetId);
            
            // For example, tag ABC and name North give "[ABC] North".
            Text = "[" + _allianceData.Tag + "] " + _allianceData.Name;
            AllianceEnabled = true;
        }
        
        private void InitNoAllianceButton()
        {
            Text = Language.Chat_Dialog.Tab_Alliance;
            AllianceEnabled = false;
        }
    }
}
