/*
 * Material selection dialog that exposes six bindable task-type captions and places the dialog at
 * a fixed position. After the base build, CreateControls fills TaskType0 to TaskType5 from
 * Language.Forge_Dialog.Material_Types entries 1 to 6. Entry 0 is never used, and the list is read
 * up to index 6.
 */
using UnityEngine;
using EZData;
using System.Collections.Generic;
using DialogGUIParameters;
using DictionaryInfo;
using GameDataInfo;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix {
    public class SelectMaterialDialog : global::SelectMaterialDialog {
        public SelectMaterialDialog(MaterialSlot slot, Dictionary<MaterialSlot, CraftSelectedMaterial> selected) : base(slot, selected) {
            //does nothing
        }
        /// <summary>
        /// Bindable backing value for TaskType0. TaskType1 to TaskType5 below repeat the same
        /// pattern.
        /// </summary>
        readonly Property <string> _privateTaskType0Property = new Property <string> ();

        public Property < string > TaskType0Property {
            get {
                return _privateTaskType0Property;
            }
        }

         public string TaskType0 {
            get {
                return TaskType0Property.GetValue ();
            }
            set {
                TaskType0Property.SetValue (value);
            }
        }
        
        /// <summary>
        /// Backing value for TaskType1, filled from entry 2.
        /// </summary>
        readonly Property <string> _privateTaskType1Property = new Property <string> ();

        public Property < string > TaskType1Property {
            get {
                return _privateTaskType1Property;
            }
        }

         public string TaskType1 {
            get {
                return TaskType1Property.GetValue ();
            }
            set {
                TaskType1Property.SetValue (value);
            }
        }

        /// <summary>
        /// Backing value for TaskType2, filled from entry 3.
        /// </summary>
        readonly Property <string> _privateTaskType2Property = new Property <string> ();

        public Property < string > TaskType2Property {
            get {
                return _privateTaskType2Property;
            }
        }

         public string TaskType2 {
            get {
                return TaskType2Property.GetValue ();
            }
            set {
                TaskType2Property.SetValue (value);
            }
        }

        /// <summary>
        /// Backing value for TaskType3, filled from entry 4.
        /// </summary>
        readonly Property <string> _privateTaskType3Property = new Property <string> ();

        public Property < string > TaskType3Property {
            get {
                return _privateTaskType3Property;
            }
        }

         public string TaskType3 {
            get {
                return TaskType3Property.GetValue ();
            }
            set {
                TaskType3Property.SetValue (value);
            }
        }

        /// <summary>
        /// Backing value for TaskType4, filled from entry 5.
        /// </summary>
        readonly Property <string> _privateTaskType4Property = new Property <string> ();

        public Property < string > TaskType4Property {
            get {
                return _privateTaskType4Property;
            }
        }

         public string TaskType4 {
            get {
                return TaskType4Property.GetValue ();
            }
            set {
                TaskType4Property.SetValue (value);
            }
        }

        /// <summary>
        /// Backing value for TaskType5, filled from entry 6.
        /// </summary>
        readonly Property <string> _privateTaskType5Property = new Property <string> ();

        public Property < string > TaskType5Property {
            get {
                return _privateTaskType5Property;
            }
        }

         public string TaskType5 {
            get {
                return TaskType5Property.GetValue ();
            }
            set {
                TaskType5Property.SetValue (value);
            }
        }

        /// <summary>
        /// Indices are shifted by one, so TaskType0 gets Material_Types[1] and TaskType5 gets
        /// Material_Types[6]. They are set after base.CreateControls, so the captions hold these
        /// values once the build finishes.
        /// </summary>
        protected override void CreateControls() {
            base.CreateControls();
            TaskType0 = Language.Forge_Dialog.Material_Types[1];
            TaskType1 = Language.Forge_Dialog.Material_Types[2];
            TaskType2 = Language.Forge_Dialog.Material_Types[3];
            TaskType3 = Language.Forge_Dialog.Material_Types[4];
            TaskType4 = Language.Forge_Dialog.Material_Types[5];
            TaskType5 = Language.Forge_Dialog.Material_Types[6];
        }

        /// <summary>
        /// Replaces base positioning with a fixed point, 311 units down on y and 0 on x and z.
        /// </summary>
        protected override void SetPosition() {
            Position = new Vector3(0, -311, 0);
        }
    }
}
