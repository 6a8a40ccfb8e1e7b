/*
 * Hosts one property editor at a time for the selected installation object, creating each kind of
 * editor the first time it is needed and reusing it afterwards. BindValue is the entry point: a
 * QuoteDocument or Plant is pushed as owner to every editor built so far, null detaches the
 * current editor, and any other object goes to ShowEditorFor. ShowEditorFor first looks for an
 * existing editor by runtime type and only then creates one. CreateEditor forwards each new
 * editor's ValueChanged to the host's own event, lays it out from embedded data, adds it to
 * Controls and to _editors, and hands it the document and plant already bound.
 */
using System;
using System.Collections.Generic;

namespace Installation
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// User control whose child controls are the editors created on demand; _currentEditor marks
    /// the one in use.
    /// </summary>
    public class PropertyEditorHost : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Each editor field starts null and is filled by CreateEditor the first time an object of
        /// its matching type is shown. SelectExistingEditor copies these fields into
        /// _currentEditor, so a field that is still null leaves _currentEditor null and triggers
        /// creation.
        /// </summary>
        private  SwitchSettingsView _switchSettingsView;
        private  AmplifierEditorControl _amplifierEditor;
        private  LnbSettingsControl _lnbSettingsControl;
        private  DivisorSettingsControl _divisorSettingsControl;
        private  DivisorSettingsPanel _divisorSettingsPanel;
        private  DivisorSettingsPanel2 _divisorSettingsPanel2;
        private  PresaPropertiesControl _presaPropertiesControl;
        private  CableEditor _cableEditor;
        private  OutputNodeEditor _outputNodeEditor;
        private  AntennaSettingsControl _antennaSettingsControl;
        private  CentralinoPanel _centralinoPanel;
        private  DeMixPanel _deMixPanel;
        private  IngressSettingsControl _ingressSettingsControl;
        private  DerivatoreEditorControl _derivatoreEditor;
        private  PlantPropertyControl _plantPropertyControl;
        private  AmplifierSettingsPanel _amplifierSettingsPanel;
        private  FiberEdgeEditor _fiberEdgeEditor;
        private  SplitterEditor _splitterEditor;
        private  DivisoreEditor _divisoreEditor;
        private  LnbSettingsPanel _lnbSettingsPanel;
        private  OpticalReceiverPanel _opticalReceiverPanel;
        private  OpticalDividerPage _opticalDividerPage;
        private  OpticalTransmitterPanel _opticalTransmitterPanel;
        private  OutputSettingsPanel _outputSettingsPanel;

        private  AccessoryEditorControl2 _accessoryEditor2;

        private  AccessoriesEditor _accessoriesEditor;

        private  AccessoriesEditor2 _accessoriesEditor2;

        private  AccessoryEditorControl _accessoryEditor;

        private  AccessoryEditorControl3 _accessoryEditor3;

        private  SatellitePropertiesControl _satellitePropertiesControl;
        /// <summary>
        /// Editor bound to the last object passed to ShowEditorFor; null before any selection and
        /// again after BindValue(null).
        /// </summary>
        private  GridSettingsControl _currentEditor;
        /// <summary>
        /// Last QuoteDocument given to BindValue; CreateEditor passes it to each later editor so it
        /// starts with the same context as the older ones.
        /// </summary>
        private  QuoteDocument _document;
        /// <summary>
        /// Last Plant given to BindValue, handed to later editors in the same way as _document.
        /// </summary>
        private  Plant _plant;


        /// <summary>
        /// Designer component container, disposed in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only the host's own appearance is set up here; no editor exists until the first object
        /// is shown.
        /// </summary>
        public PropertyEditorHost()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised with the host as sender whenever any created editor reports a change, so
        /// listeners subscribe here once instead of on each editor.
        /// </summary>
        public event System.EventHandler<PropertyValueEventArgs> ValueChanged;

        /// <summary>
        /// Does nothing when no handler is attached; OnEditorValueChanged routes every editor's
        /// change through here.
        /// </summary>
        public void OnValueChanged(PropertyValueEventArgs args)
        {
            if (ValueChanged != null)
            {
                ValueChanged.Invoke((object)this, args);
            }

        }

        /// <summary>
        /// Dispatches on what is passed: null detaches, a QuoteDocument or Plant becomes shared
        /// context, and anything else is shown in its own editor.
        /// </summary>
        public void BindValue(object value)
        {
            
            // Null clears the selection: the current editor loses its owner, gets its visibility
            // from embedded data and is forgotten, so ActivateCurrent and RefreshCurrent do
            // nothing until another object is shown.
            if (value==null)
            {
                if(_currentEditor!=null)
                {
                    _currentEditor.SetOwner(null);
                    _currentEditor.Visible= EmbeddedData2.ReadInt32(81756) != 0;
                    _currentEditor =null;
                }
                
                return;
            }

            // A document or plant goes to every editor created so far and is stored so editors
            // created later receive it too; the current editor stays current.
            if (value is QuoteDocument)
            {
                _document = value as QuoteDocument;
                foreach (var editor in _editors)
                {
                    editor.SetOwner(value);
                }
            }
            else if(value is Plant)
            {
                _plant = value as Plant;
                foreach (var editor in _editors)
                {
                    editor.SetOwner(value);
                }
            }
            else
            {
                // The same object serves both to choose the editor and as the value it edits.
                ShowEditorFor(value, value);

            }
            
        }

        /// <summary>
        /// Calls ApplyDefaults on the editor currently in use; with no current editor the call is
        /// ignored.
        /// </summary>
        public void ActivateCurrent()
        {

            if (_currentEditor!=null)
            {
                _currentEditor.ApplyDefaults();
            }
            

        }
        /// <summary>
        /// Calls InitializeDefaults on the current editor, if any; ShowEditorFor itself calls only
        /// ApplyDefaults.
        /// </summary>
        public void RefreshCurrent()
        {

            if (_currentEditor != null)
            {
                _currentEditor.InitializeDefaults();
            }


        }

        /// <summary>
        /// Swaps the active editor. The previous one is captured before SelectExistingEditor
        /// overwrites _currentEditor, so it can be detached afterwards if a different editor took
        /// over.
        /// </summary>
        private void ShowEditorFor(object target, object value)
        {
            GridSettingsControl previous = _currentEditor;
            
            SelectExistingEditor(target);



            // Still null means the matching field was never filled, so the editor is built now;
            // CreateEditor also sets _currentEditor.
            if (_currentEditor == null)
            {
                CreateEditor(target);
                

            }
            // The owner is set before ApplyDefaults so that the defaults are applied to the new
            // value.
            _currentEditor.SetOwner(value);
            
            _currentEditor.ApplyDefaults();
            
            _currentEditor.Visible = EmbeddedData2.ReadInt32(81760) != 0;
            // Example: a MultiswitchNode then a CableObject makes previous the switch view and
            // current the cable editor, so the switch view is detached. A second MultiswitchNode
            // gives previous == current, so the editor keeps its new owner.
            if (previous!=null && previous!= _currentEditor)
            {
                previous.SetOwner(null);
                previous.Visible = EmbeddedData2.ReadInt32(81764) != 0;
            }
        }


        /// <summary>
        /// Maps the target's runtime type to an editor field, testing in a fixed order; an object
        /// that passes several tests gets the editor of the earliest. When no test matches,
        /// _currentEditor keeps its earlier value.
        /// </summary>
        private void SelectExistingEditor(object target)
        {
            if (target is MultiswitchNode)
            {
                _currentEditor = _switchSettingsView;
            }
            else if (target is TvAmplifierNode)
            {
                _currentEditor = _amplifierSettingsPanel;
            }
            else if (target is AmplifierNode4)
            {
                _currentEditor = _amplifierEditor;
            }
            else if (target is BooleanValue)
            {
                _currentEditor = _lnbSettingsPanel;
            }
            else if (target is BranchNode)
            {
                _currentEditor = _lnbSettingsControl;
            }
            else if (target is InstallationNode)
            {
                _currentEditor = _divisorSettingsControl;
            }
            else if (target is OpticalSplitter)
            {
                _currentEditor = _divisoreEditor;
            }
            else if (target is DividerNode)
            {
                _currentEditor = _divisorSettingsPanel;
            }
            else if (target is Divider)
            {
                _currentEditor = _opticalDividerPage;
            }
            else if (target is SplitterNode)
            {
                _currentEditor = _divisorSettingsPanel2;
            }
            else if (target is OutletNode)
            {
                _currentEditor = _presaPropertiesControl;
            }
            else if (target is OutputNode)
            {
                _currentEditor = _outputSettingsPanel;
            }
            else if (target is AmplifierNode3)
            {
                _currentEditor = _outputNodeEditor;
            }
            else if (target is OutputPort)
            {
                _currentEditor = _plantPropertyControl;
            }
            else if (target is CableObject)
            {
                _currentEditor = _cableEditor;
            }
            else if (target is FiberLink)
            {
                _currentEditor = _fiberEdgeEditor;
            }
            else if (target is AntennaNode)
            {
                _currentEditor = _antennaSettingsControl;
            }
            else if (target is CentralUnitNode)
            {
                _currentEditor = _centralinoPanel;
            }
            else if (target is MixDemixNode)
            {
                _currentEditor = _deMixPanel;
            }
            else if (target is AmplifierNode)
            {
                _currentEditor = _ingressSettingsControl;
            }
            else if (target is ISplitterDocument)
            {
                _currentEditor = _splitterEditor;
            }
            else if (target is DerivatorNode)
            {
                _currentEditor = _derivatoreEditor;
            }
            else if (target is OpticalReceiver)
            {
                _currentEditor = _opticalReceiverPanel;
            }
            else if (target is OpticalTransmitterNode)
            {
                _currentEditor = _opticalTransmitterPanel;
            }
            else if (target is AccessoryData)
            {
                _currentEditor = _accessoryEditor2;
            }
            else if (target is ReceiverNode)
            {
                _currentEditor = _accessoryEditor;
            }
            else if (target is DivisorConfiguration)
            {
                _currentEditor = _accessoriesEditor;
            }
            else if (target is AtticBox2)
            {
                _currentEditor = _accessoriesEditor2;
            }
            else if (target is AtticBox)
            {
                _currentEditor = _accessoryEditor3;
            }
            else if (target is SatelliteBillOfMaterials)
            {
                _currentEditor = _satellitePropertiesControl;
            }
        }

        /// <summary>
        /// Every editor created so far, in creation order. BindValue and SetEnabledAll walk it, and
        /// its count gives each new editor its TabIndex.
        /// </summary>
        private readonly List<GridSettingsControl> _editors = new List<GridSettingsControl>();

        /// <summary>
        /// Reaches only editors that already exist; editors created afterwards are not touched by
        /// this call.
        /// </summary>
        internal void SetEnabledAll(bool enabled)
        {
            _editors.ForEach(editor => editor.SetEnabledState(enabled));
        }

        /// <summary>
        /// Builds the editor for the target's type, stores it in the same field
        /// SelectExistingEditor reads, so later objects of that type reuse it, and makes it
        /// current. Each control's Name comes from the packed resource strings.
        /// </summary>
        private void CreateEditor(object target)
        {
            if (target is MultiswitchNode)
            {
                _switchSettingsView = new SwitchSettingsView
                {
                    Name = ResourceDataReader.ReadPackedString(70912)
                };


                _currentEditor = _switchSettingsView;
            }
            else
            if (target is TvAmplifierNode)
            {
                _amplifierSettingsPanel = new AmplifierSettingsPanel
                {
                    Name = ResourceDataReader.ReadPackedString(70949)
                };

                _currentEditor = _amplifierSettingsPanel;
            }
            else if (target is AmplifierNode4)
            {
                _amplifierEditor = new AmplifierEditorControl
                {
                    Name = ResourceDataReader.ReadPackedString(71004)
                };

                _currentEditor = _amplifierEditor;
            }
            else if (target is BooleanValue)
            {
                _lnbSettingsPanel = new LnbSettingsPanel
                {
                    Name = ResourceDataReader.ReadPackedString(71055)
                };

                _currentEditor = _lnbSettingsPanel;
            }
            else if (target is BranchNode)
            {
                _lnbSettingsControl = new LnbSettingsControl
                {
                    Name = ResourceDataReader.ReadPackedString(71098)
                };

                _currentEditor = _lnbSettingsControl;
            }
            else if (target is InstallationNode)
            {
                _divisorSettingsControl = new DivisorSettingsControl
                {
                    Name = ResourceDataReader.ReadPackedString(71129)
                };

                _currentEditor = _divisorSettingsControl;
            }
            else if (target is OpticalSplitter)
            {
                _divisoreEditor = new DivisoreEditor
                {
                    Name = ResourceDataReader.ReadPackedString(71186)
                };

                _currentEditor = _divisoreEditor;
            }
            else if (target is DividerNode)
            {
                _divisorSettingsPanel = new DivisorSettingsPanel
                {
                    Name = ResourceDataReader.ReadPackedString(71239)
                };

                _currentEditor = _divisorSettingsPanel;
            }
            else if (target is Divider)
            {
                _opticalDividerPage = new OpticalDividerPage
                {
                    Name = ResourceDataReader.ReadPackedString(71280)
                };

                _currentEditor = _opticalDividerPage;
            }
            else if (target is SplitterNode)
            {
                _divisorSettingsPanel2 = new DivisorSettingsPanel2
                {
                    Name = ResourceDataReader.ReadPackedString(71343)
                };

                _currentEditor = _divisorSettingsPanel2;
                
            }
            else if (target is OutletNode)
            {
                _presaPropertiesControl = new PresaPropertiesControl
                {
                    Name = ResourceDataReader.ReadPackedString(71394)
                };

                _currentEditor = _presaPropertiesControl;
            }
            else if (target is OutputNode)
            {
                _outputSettingsPanel = new OutputSettingsPanel
                {
                    Name = ResourceDataReader.ReadPackedString(71429)
                };

                _currentEditor = _outputSettingsPanel;
            }
            else if (target is AmplifierNode3)
            {
                _outputNodeEditor = new OutputNodeEditor
                {
                    Name = ResourceDataReader.ReadPackedString(71486)
                };

                _currentEditor = _outputNodeEditor;
            }
            else if (target is OutputPort)
            {
                _plantPropertyControl = new PlantPropertyControl
                {
                    Name = ResourceDataReader.ReadPackedString(71535)
                };

                _currentEditor = _plantPropertyControl;
            }
            else if (target is FiberLink)
            {
                _fiberEdgeEditor = new FiberEdgeEditor
                {
                    Name = ResourceDataReader.ReadPackedString(71592)
                };
                
                _currentEditor = _fiberEdgeEditor;
            }
            else if (target is CableObject)
            {
                _cableEditor = new CableEditor
                {
                    Name = ResourceDataReader.ReadPackedString(71629)
                };

                _currentEditor = _cableEditor;
            }
            else if (target is AntennaNode)
            {
                _antennaSettingsControl = new AntennaSettingsControl
                {
                    Name = ResourceDataReader.ReadPackedString(71666)
                };

                _currentEditor = _antennaSettingsControl;
            }
            else if (target is CentralUnitNode)
            {
                _centralinoPanel = new CentralinoPanel
                {
                    Name = ResourceDataReader.ReadPackedString(71705)
                };

                _currentEditor = _centralinoPanel;
            }
            else if (target is MixDemixNode)
            {
                _deMixPanel = new DeMixPanel
                {
                    Name = ResourceDataReader.ReadPackedString(71750)
                };

                _currentEditor = _deMixPanel;
            }
            else if (target is AmplifierNode)
            {
                _ingressSettingsControl = new IngressSettingsControl
                {
                    Name = ResourceDataReader.ReadPackedString(71791)
                };

                _currentEditor = _ingressSettingsControl;
            }
            else if (target is ISplitterDocument)
            {
                _splitterEditor = new SplitterEditor
                {
                    Name = ResourceDataReader.ReadPackedString(71852)
                };

                _currentEditor = _splitterEditor;
            }
            else if (target is DerivatorNode)
            {
                _derivatoreEditor = new DerivatoreEditorControl
                {
                    Name = ResourceDataReader.ReadPackedString(71909)
                };

                _currentEditor = _derivatoreEditor;
            }
            else if (target is OpticalReceiver)
            {
                _opticalReceiverPanel = new OpticalReceiverPanel
                {
                    Name = ResourceDataReader.ReadPackedString(71954)
                };

                _currentEditor = _opticalReceiverPanel;
            }
            else if (target is OpticalTransmitterNode)
            {
                _opticalTransmitterPanel = new OpticalTransmitterPanel
                {
                    Name = ResourceDataReader.ReadPackedString(72011)
                };

                _currentEditor = _opticalTransmitterPanel;
            }
            else if (target is DivisorConfiguration)
            {
                _accessoriesEditor = new AccessoriesEditor
                {
                    Name = ResourceDataReader.ReadPackedString(72074)
                };

                _currentEditor = _accessoriesEditor;
            }
            else if (target is AtticBox2)
            {
                _accessoriesEditor2 = new AccessoriesEditor2
                {
                    Name = ResourceDataReader.ReadPackedString(72125)
                };

                _currentEditor = _accessoriesEditor2;
            }
            else if (target is AtticBox)
            {
                _accessoryEditor3 = new AccessoryEditorControl3
                {
                    Name = ResourceDataReader.ReadPackedString(72176)
                };

                _currentEditor = _accessoryEditor3;
            }
            else if (target is AccessoryData)
            {
                _accessoryEditor2 = new AccessoryEditorControl2
                {
                     Name = ResourceDataReader.ReadPackedString(72231)
                };

                _currentEditor = _accessoryEditor2;
            }
            else if (target is ReceiverNode)
            {
                _accessoryEditor = new AccessoryEditorControl
                {
                    Name = ResourceDataReader.ReadPackedString(72276)
                };

                _currentEditor = _accessoryEditor;
            }
            else if (target is SatelliteBillOfMaterials)
            {
                _satellitePropertiesControl = new SatellitePropertiesControl
                {
                    Name = ResourceDataReader.ReadPackedString(72331)
                };

                _currentEditor = _satellitePropertiesControl;
            }

            // When no type test matched, _currentEditor is still null and nothing is registered.
            if (_currentEditor != null)
            {
                // Subscribed once per editor, because each editor is created only once and then
                // reused.
                _currentEditor.ValueChanged += OnEditorValueChanged;
            

                // Scroll size, dock style, position and size all come from embedded data, so every
                // editor shares the same layout in the host.
                _currentEditor.AutoScrollMinSize = new System.Drawing.Size(EmbeddedData2.ReadInt32(81768),
                    EmbeddedData2.ReadInt32(81772));
                _currentEditor.Dock = (System.Windows.Forms.DockStyle) EmbeddedData2.ReadInt32(81776);
                _currentEditor.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(81780),
                    EmbeddedData2.ReadInt32(81784));
                _currentEditor.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(81788),
                    EmbeddedData2.ReadInt32(81792));
                // The count is read before the editor is added, so the first editor gets TabIndex
                // 0, the second 1, and so on.
                _currentEditor.TabIndex = _editors.Count;
                _currentEditor.Visible = EmbeddedData2.ReadInt32(81796) != 0;
                // Becoming a child control puts the editor on the host's surface; ShowEditorFor
                // later sets its visibility when it is selected or replaced.
                this.Controls.Add(_currentEditor);


                // Added only after setup, so that later BindValue calls and SetEnabledAll reach
                // it.
                _editors.Add(_currentEditor);
                // Brings the new editor up to date: it was not in _editors when the document or
                // plant was broadcast. The plant is passed second, and either value is still null
                // if BindValue has not yet received one.
                _currentEditor.SetOwner(_document);
                _currentEditor.SetOwner(_plant);
            }
        }


        /// <summary>
        /// Relays a change from any editor to the host's ValueChanged; the original sender is
        /// replaced by the host.
        /// </summary>
        private void OnEditorValueChanged(object sender, PropertyValueEventArgs args)
        {
            OnValueChanged(args);
        }


        /// <summary>
        /// Releases the designer container when disposing explicitly; the editors are child
        /// controls and are disposed with the host by the base Control disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                        components.Dispose();


                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Sets the host's scaling, font, margin, name and size from embedded data and resource
        /// strings, with layout suspended so the changes are applied together when layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PropertyEditorHost
            // 
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode) EmbeddedData2.ReadInt32(81800);
            this.BackColor = System.Drawing.Color.White;
            this.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(81804));


                this.Margin = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(81808), EmbeddedData2.ReadInt32(81812),
                    EmbeddedData2.ReadInt32(81816), EmbeddedData2.ReadInt32(81820));


            this.Name = ResourceDataReader.ReadPackedString(72394);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(81824), EmbeddedData2.ReadInt32(81828));
            this.ResumeLayout(EmbeddedData2.ReadInt32(81832) != 0);
        }
    }
}
