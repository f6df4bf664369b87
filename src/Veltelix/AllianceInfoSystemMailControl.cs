/*
 * Alliance system-mail control that adds a bindable LanguageVisible flag and hides it for alliance
 * role-change mails. It places its description and error info at fixed offsets, and it falls back
 * to a default icon when no language icon key is given.
 */
using System;
using Data;
using EZData;
using Braredex.Vikings.Server.API;
using UnityEngine;

namespace Veltelix
{
    public class AllianceInfoSystemMailControl : global::AllianceInfoSystemMailControl
    {
        private readonly Property<bool> _privateLanguageVisibleProperty = new Property<bool>();

        public AllianceInfoSystemMailControl()
        {
        }

        public Property<bool> LanguageVisibleProperty
        {
            get { return _privateLanguageVisibleProperty; }
        }

        /// <summary>
        /// This is a write-only binding target, so the UI reads the flag but never writes it back.
        /// </summary>
        [BindTarget("LanguageVisible", Direction.WriteOnly)]
        public bool LanguageVisible
        {
            get { return LanguageVisibleProperty.GetValue(); }
            set { LanguageVisibleProperty.SetValue(value); }
        }

        protected override void CreateControls()
        {
            base.CreateControls();
            // This runs after the base setup. Only the AllianceChangeAllianceRole subtype hides
            // the language indicator, and every other subtype shows it.
            LanguageVisible = !(Mail.System.SubType == SystemMailType.AllianceChangeAllianceRole);
        }

        protected override Vector3 GetDescriptionInfoPosition()
        {
            return new Vector3(0f, 0f);
        }

        protected override Vector3 GetErrorInfoPosition()
        {
            return new Vector3(0f, -50f);
        }

        protected override void SetLanguageIcon(string icon)
        {
            // A null or empty key uses "info_2_icon" directly. Any other key is mapped through
            // LanguageInitializer.getLanguageIcons.
            if (String.IsNullOrEmpty(icon))
            {
                LanguageIcon = "info_2_icon";
                return;
            }
            LanguageIcon = LanguageInitializer.getLanguageIcons(icon);
        }
    }
}
