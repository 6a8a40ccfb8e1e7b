/*
 * Draws an amplifier node into a VectorDraw document as a block insert, plus a power supply or
 * outlet, caps, signal lines and a text label. The constructor picks the block definition.
 * PlaceAndRotate stores the insertion point and sets aside the items of one selection. It then
 * sends control to a SAT or a TV drawing route according to the node's runtime type, rotates a
 * selection around the point, and re-adds the saved items. All routes share the block and
 * insertPoint fields and the port points derived from insertPoint, Width and Height, so
 * insertPoint must be set before any route runs.
 */
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Installation
{public class AmplifierBlockInsert:BlockInsertBase
{
/// <summary>
/// block is the definition inserted by the drawing routes, and the TV routes reassign it.
/// insertPoint stays unset until PlaceAndRotate runs, and every port property reads it.
/// </summary>
private vdBlock block;private gPoint insertPoint;
/// <summary>
/// Starts from the block named by the node's switch type. On a plant that is not wideband, it
/// switches to the ResourceStrings.Amplificatore block when the SAT settings report a TV input.
/// DeAmplificatoreSAT is null for non-SAT nodes, so the inner null check keeps TV nodes on the
/// switch-type block.
/// </summary>
public
AmplifierBlockInsert( vdDocument document,Node node,List<LegendEntry> legend):
base( document, node, legend){block=VdDocument.Blocks.FindName( node.GetSwitchTypeName());
if( !Nodo.Impianto.IsWideband){if( DeAmplificatoreSAT !=null){if( DeAmplificatoreSAT.IngressoTVPresente){
block=VdDocument.Blocks.FindName(
ResourceStrings.Amplificatore);}} }}
public
override void PlaceAndRotate(gPoint point){
// insertPoint is a clone, so the port properties do not share an object with the caller's point.
insertPoint=point.Clone() as gPoint;vdSelection savedSelection=new vdSelection(  );
// Items of a selection chosen by an embedded index are copied into a detached selection, so they
// survive the clearing and rotation below and can be added back at the end.
bool unregistered=savedSelection.SetUnRegisterDocument(VdDocument);foreach( var item in VdDocument.Selections[EmbeddedData2.ReadInt32(100019)])savedSelection.Add( item);
// A selection is emptied before drawing, and the rotation below then acts on a selection read from
// the document.
VdDocument.Selections[EmbeddedData2.ReadInt32(100023)].RemoveAll();
// A SAT node (AmplifierNode2) is checked before a TV node. If the node is neither, nothing is
// drawn, but the rotation and restore still run. The rotation pivots on the given point by an
// embedded angle.
if( NodeAmplificatoreSAT !=null)DrawSatAmplifier();
else
if( NodeAmplificatoreTV !=null)DrawTvAmplifier();bool rotated= VdDocument.CommandAction.CmdRotate(
VdDocument.Selections[EmbeddedData2.ReadInt32(100027)], point,
EmbeddedData2.ReadDouble(100031));
// The items set aside at the start go back into a selection chosen by an embedded index.
foreach( var entry in savedSelection) VdDocument.Selections[EmbeddedData2.ReadInt32(100039)].Add(
 entry);}

 /// <summary>
 /// IsSAT is tested before IsTV, and a plant that is neither draws nothing. The TV-plant route
 /// inserts the block, fits the description attribute, adds a supply or a power outlet, and
 /// finishes with the left-side label.
 /// </summary>
 void
DrawTvAmplifier(){if( NodeAmplificatoreTV.Impianto.IsSAT)DrawTvAmplifierInSatPlant();
else
if( NodeAmplificatoreTV.Impianto.IsTV)DrawTvAmplifierInTvPlant();
}private void DrawTvAmplifierInTvPlant(){block=VdDocument.Blocks.FindName(
NodeAmplificatoreTV.GetSwitchTypeName());VdInsert=CadHelper.InsertNodeBlock( Nodo,
insertPoint,block);CadHelper.FitAttributeHeightWithMargin(
VdInsert, XPropNames.AttribDescrizione, Nodo.DataElement.Codice,
EmbeddedData2.ReadInt32(100043));if(DeAmplificatoreTV?.Alimentatore.Length >
EmbeddedData2.ReadInt32(100051)){gPoint
supplyPoint=new gPoint(Left,Top-Height*
EmbeddedData2.ReadDouble(100055));CadHelper.AddExternalPowerSupply(
DeAmplificatoreTV.Alimentatore,supplyPoint,Nodo,EmbeddedData2.ReadInt32(100063)!=0);}else
CadHelper.AddPowerOutlet(VdInsert,Nodo);

// The label is placed from the insert's bounding box, so it has to come after the insertion above.
AddLabelLeftOfBlock();}

/// <summary>
/// Used when a TV amplifier sits in a SAT plant: it inserts the block and a supply or rotated
/// outlet, then draws the SAT band lines through the amplifier.
/// </summary>
void DrawTvAmplifierInSatPlant(){
block=VdDocument.Blocks.FindName( NodeAmplificatoreTV.GetSwitchTypeName());
// If DeAmplificatoreTV is null, the lifted comparison `?.Alimentatore.Length > n` is false, so the
// route falls back to the outlet instead of throwing. A supply whose text length exceeds the
// embedded count is drawn as an external supply at the left edge, a fraction of Height below Top.
VdInsert=CadHelper.InsertNodeBlock( Nodo,
insertPoint,block);CadHelper.FitAttributeHeightWithMargin(
VdInsert, XPropNames.AttribDescrizione, Nodo.DataElement?.Codice,
EmbeddedData2.ReadInt32(100067));if(DeAmplificatoreTV?.Alimentatore.Length >
EmbeddedData2.ReadInt32(100075)){
gPoint supplyPoint=new gPoint(Left,Top-Height*
EmbeddedData2.ReadDouble(100079));CadHelper.AddExternalPowerSupply(
DeAmplificatoreTV.Alimentatore,supplyPoint,Nodo,EmbeddedData2.ReadInt32(100087)!=0);}else
CadHelper.AddRotatedOutlet(VdInsert);
// On FTTH plants the band lines follow a downstream multiswitch. That switch is read at one
// embedded index, and only when the list count exceeds another embedded value.
if( NodeAmplificatoreTV.Impianto.IsFTTH) {  if( NodeAmplificatoreTV.NodiSwitchValle.Count>EmbeddedData2.ReadInt32(100091)){
MultiswitchNode multiswitch=NodeAmplificatoreTV.NodiSwitchValle[EmbeddedData2.ReadInt32(100095)];
// edgeSat2 defaults to the multiswitch's own input edge. On wideband plants it becomes the edge
// into the switch's second-LNB input node, so the 1750/2150 lines bind to that edge.
if( multiswitch !=null){var edgeSat1= multiswitch.EdgeIn;var edgeSat2=multiswitch.EdgeIn;if( multiswitch.Impianto.IsWideband)edgeSat2=multiswitch.NodeIngressoLNB2.EdgeIn;
// A line is drawn for each band level present in the multiswitch output signal. It runs from that
// band's input port to its output port, one Height away.
if( multiswitch.SegnaleOUT.Livello950.Presente)CadHelper.AddLine(IngressoSAT1Low,
UscitaSAT1Low,edgeSat1);if( multiswitch.SegnaleOUT.Livello1350.Presente)CadHelper.AddLine(IngressoSAT1High,
UscitaSAT1High,edgeSat1);if( multiswitch.SegnaleOUT.Livello1750.Presente)CadHelper.AddLine(IngressoSAT2Low,
UscitaSAT2Low,edgeSat2);if( multiswitch.SegnaleOUT.Livello2150.Presente)CadHelper.AddLine(IngressoSAT2High,
UscitaSAT2High,edgeSat2);}} }

else{if( Nodo.EdgeIn.SegnaleIN.Livello950.Presente)
CadHelper.AddLine(IngressoSAT1Low,UscitaSAT1Low,Nodo.EdgeIn);
// Without FTTH, the presence test uses this node's own incoming edge signal, and all four lines
// bind to Nodo.EdgeIn.
if( Nodo.EdgeIn.SegnaleIN.Livello1350.Presente)CadHelper.AddLine(IngressoSAT1High,
UscitaSAT1High,Nodo.EdgeIn);if( Nodo.EdgeIn.SegnaleIN.Livello1750.Presente)CadHelper.AddLine(
IngressoSAT2Low,UscitaSAT2Low,Nodo.EdgeIn);if( Nodo.EdgeIn.SegnaleIN.Livello2150.Presente)
CadHelper.AddLine(IngressoSAT2High,UscitaSAT2High,Nodo.EdgeIn);}}

/// <summary>
/// Wideband plants pick the insert by which satellites are amplified; when neither flag is set, no
/// block is inserted. They add the TV pass-through line when band IV is present. Other plants
/// choose the with-TV or SAT-only route by IsTV. Every SAT case ends with the label at the
/// insertion point.
/// </summary>
void
DrawSatAmplifier(){if( NodeAmplificatoreSAT.Impianto.IsWideband){
if(NodeAmplificatoreSAT.AmplificaSat1 &&NodeAmplificatoreSAT.AmplificaSat2)DrawWidebandBothSat();else{
if( NodeAmplificatoreSAT.AmplificaSat1)DrawWidebandSat1();else
if( NodeAmplificatoreSAT.AmplificaSat2)DrawWidebandSat2();}
if( Nodo.SegnaleIN.LivelloIVBanda.Presente)AddTvPassThroughLine();}else
if( NodeAmplificatoreSAT.IsTV)DrawSatAmplifierWithTv(  );else
DrawSatAmplifierSatOnly();AddLabelAtInsertPoint();}

/// <summary>
/// The description attribute is fitted with an embedded margin. The supply or power-outlet choice
/// follows the same length test as the TV routes.
/// </summary>
void
DrawSatAmplifierWithTv(){VdInsert=CadHelper.InsertNodeBlock( Nodo, insertPoint,
block);CadHelper.FitAttributeHeightWithMargin(VdInsert, XPropNames.AttribDescrizione,
Nodo.DataElement.Codice,EmbeddedData2.ReadInt32(100099));
if(DeAmplificatoreSAT?.Alimentatore.Length> EmbeddedData2.ReadInt32(100107)){gPoint supplyPoint=new gPoint(Left,Top-Height*
EmbeddedData2.ReadDouble(100111));CadHelper.AddExternalPowerSupply(
DeAmplificatoreSAT.Alimentatore, supplyPoint,Nodo,
EmbeddedData2.ReadInt32(100119)!=0);}
else
CadHelper.AddPowerOutlet(VdInsert,Nodo);
// The TV pass-through line is drawn here only when the settings report no TV input.
if(!DeAmplificatoreSAT.IngressoTVPresente) AddTvPassThroughLine();}

/// <summary>
/// Like the with-TV route, but it falls back to a rotated outlet. When a TV input is present, it
/// caps the TV ports instead of drawing a pass-through.
/// </summary>
void
DrawSatAmplifierSatOnly(){VdInsert=CadHelper.InsertNodeBlock( Nodo, insertPoint,
block);CadHelper.FitAttributeHeightWithMargin(VdInsert, XPropNames.AttribDescrizione,
Nodo.DataElement.Codice,EmbeddedData2.ReadInt32(100123));
if(DeAmplificatoreSAT?.Alimentatore.Length> EmbeddedData2.ReadInt32(100131)){gPoint supplyPoint=new gPoint(Left,Top-Height*
EmbeddedData2.ReadDouble(100135));CadHelper.AddExternalPowerSupply(
DeAmplificatoreSAT.Alimentatore, supplyPoint,Nodo,EmbeddedData2.ReadInt32(100143)!=0);}
else
CadHelper.AddRotatedOutlet(VdInsert);
// Both caps take an AttenuationLevel cast from embedded integers.
if( DeAmplificatoreSAT.IngressoTVPresente){CadHelper.AddCap(IngressoTV,
(AttenuationLevel)EmbeddedData2.ReadInt32(100147));CadHelper.AddCap(UscitaTV,
(AttenuationLevel)EmbeddedData2.ReadInt32(100151));}}

/// <summary>
/// The text anchor is insertPoint.x minus two embedded offsets, centred vertically on the insert's
/// bounding box. Each text entity produced gets an XPropId property holding the node Id.
/// </summary>
void
AddLabelAtInsertPoint(){foreach( var
text in CadHelper.CreateMultilineText(new gPoint(insertPoint.x-
EmbeddedData2.ReadDouble(100155)-EmbeddedData2.ReadDouble(100163),VdInsert.BoundingBox.MidPoint.y),CadHelper.BuildNodeLabel(Nodo),
EmbeddedData2.ReadDouble(100171),(VectorDraw.Professional.Constants.VdConstHorJust)EmbeddedData2.ReadInt32(
100179),(VectorDraw.Professional.Constants.VdConstVerJust)EmbeddedData2.ReadInt32(100183))) text.XProperties.Add(
XPropNames.XPropId).PropValue=Nodo.Id;
}

/// <summary>
/// Same as AddLabelAtInsertPoint, except the x offset is measured from the insert's bounding-box
/// Left rather than from insertPoint.
/// </summary>
void
AddLabelLeftOfBlock(){foreach( var
text in CadHelper.CreateMultilineText(new gPoint(VdInsert.BoundingBox.Left-
EmbeddedData2.ReadDouble(100187)-EmbeddedData2.ReadDouble(100195),VdInsert.BoundingBox.MidPoint.y),CadHelper.BuildNodeLabel(Nodo),
EmbeddedData2.ReadDouble(100203),(VectorDraw.Professional.Constants.VdConstHorJust)EmbeddedData2.ReadInt32(
100211),(VectorDraw.Professional.Constants.VdConstVerJust)EmbeddedData2.ReadInt32(100215))) text.XProperties.Add(
XPropNames.XPropId).PropValue=Nodo.Id;
}

/// <summary>
/// The name attribute is fitted instead of the description. When the plant has a second LNB node,
/// the SAT2 low and high lines are drawn for each level present in Nodo.SegnaleIN.
/// </summary>
void
DrawWidebandSat1(){VdInsert=CadHelper.InsertNodeBlock( Nodo,
insertPoint,block);CadHelper.FitAttributeHeightWithMargin(
VdInsert, XPropNames.AttribNome, Nodo.DataElement.Codice,
EmbeddedData2.ReadInt32(100219));if(Nodo.Impianto.NodeLNB2!=null){if( Nodo.SegnaleIN.Livello1750.Presente)
CadHelper.AddLine(IngressoSAT2Low,UscitaSAT2Low,Nodo.EdgeIn);if( Nodo.SegnaleIN.Livello2150.Presente)
CadHelper.AddLine(IngressoSAT2High,UscitaSAT2High,Nodo.EdgeIn);}
if(DeAmplificatoreSAT?.Alimentatore.Length > EmbeddedData2.ReadInt32(100227)){gPoint
supplyPoint=new gPoint(Left,Top-Height*
EmbeddedData2.ReadDouble(100231));CadHelper.AddExternalPowerSupply(
DeAmplificatoreSAT.Alimentatore,supplyPoint,Nodo,EmbeddedData2.ReadInt32(100239)!=0);}else
CadHelper.AddRotatedOutlet(VdInsert);
}

/// <summary>
/// The block goes in at IngressoSAT2Low rather than insertPoint. Both SAT1 lines are drawn without
/// checking signal levels.
/// </summary>
void
DrawWidebandSat2(){VdInsert=CadHelper.InsertNodeBlock( Nodo,
IngressoSAT2Low,block);CadHelper.FitAttributeHeightWithMargin(
VdInsert, XPropNames.AttribNome, Nodo.DataElement.Codice,
EmbeddedData2.ReadInt32(100243));CadHelper.AddLine(
IngressoSAT1Low,UscitaSAT1Low,Nodo.EdgeIn);CadHelper.AddLine(IngressoSAT1High,UscitaSAT1High,
Nodo.EdgeIn);if(DeAmplificatoreSAT?.Alimentatore.Length>
EmbeddedData2.ReadInt32(100251)){gPoint
supplyPoint=new gPoint(IngressoSAT1Low.x-
EmbeddedData2.ReadDouble(100255),Bottom+Height*
EmbeddedData2.ReadDouble(100263));CadHelper.AddExternalPowerSupply(
DeAmplificatoreSAT.Alimentatore,supplyPoint,Nodo,EmbeddedData2.ReadInt32(100271)!=0);
// A connector line with a null edge links the supply position near SAT1 to the SAT2 side, using
// embedded offsets left of each input port.
CadHelper.AddLine(new gPoint(IngressoSAT1Low.x-
EmbeddedData2.ReadDouble(100275),Bottom+Height* EmbeddedData2.ReadDouble(100283)),new
gPoint(IngressoSAT2Low.x-
EmbeddedData2.ReadDouble(100291),Bottom+Height*EmbeddedData2.ReadDouble(100299)),null);}else
CadHelper.AddRotatedOutlet(VdInsert);
}


/// <summary>
/// Two copies of the block are inserted: one at insertPoint and one shifted along X by an embedded
/// distance. Each gets its own name attribute fit.
/// </summary>
void
DrawWidebandBothSat(){VdInsert=CadHelper.InsertNodeBlock( Nodo,
insertPoint,block);CadHelper.FitAttributeHeightWithMargin(
VdInsert, XPropNames.AttribNome, Nodo.DataElement.Codice,
EmbeddedData2.ReadInt32(100307));gPoint
secondPoint=CadHelper.OffsetX(insertPoint,
EmbeddedData2.ReadDouble(100311));VectorDraw.Professional.vdFigures.vdInsert
secondInsert=CadHelper.InsertNodeBlock( Nodo, secondPoint, block);CadHelper.FitAttributeHeightWithMargin(
secondInsert, XPropNames.AttribNome, Nodo.DataElement.Codice,
EmbeddedData2.ReadInt32(100319));if(DeAmplificatoreSAT?.Alimentatore.Length>
EmbeddedData2.ReadInt32(100327)){gPoint
supplyPoint=new gPoint(InsertionPointX-
EmbeddedData2.ReadDouble(100331),Bottom+Height*EmbeddedData2.ReadDouble(100339));VectorDraw.Professional.vdFigures.vdInsert
supplyInsert=CadHelper.AddExternalPowerSupply(DeAmplificatoreSAT.Alimentatore,supplyPoint,Nodo,
EmbeddedData2.ReadInt32(100347)!=0);CadHelper.AddLine(new
gPoint(Left+EmbeddedData2.ReadDouble(100351),Bottom+Height*EmbeddedData2.ReadDouble(100359)),new gPoint(Left+ EmbeddedData2.ReadDouble(100367),Bottom+Height*EmbeddedData2.ReadDouble(100375)),null);
// The supply string is drawn twice: once near the insertion x with a short connector line, and
// again at the left edge below Top as in the other routes.
supplyPoint=new gPoint(Left,Top-Height* EmbeddedData2.ReadDouble(100383));CadHelper.AddExternalPowerSupply( DeAmplificatoreSAT.Alimentatore, supplyPoint,
Nodo,EmbeddedData2.ReadInt32(100391)!=0);}else CadHelper.AddRotatedOutlet(VdInsert);}

/// <summary>
/// The line runs from IngressoTV to UscitaTV, bound to the node's input edge, and only when
/// PlantDrawer2.IsTerminaleTv accepts the node.
/// </summary>
void AddTvPassThroughLine() {
 if( PlantDrawer2.IsTerminaleTv(NodeAmplificatoreSAT)) CadHelper.AddLine( IngressoTV, UscitaTV,
 NodeAmplificatoreSAT.EdgeIn);}public AmplifierNode4 NodeAmplificatore{get{ return Nodo as AmplifierNode4;}}
/// <summary>
/// These typed views are null when Nodo is of another type, and callers use them to choose a route.
/// </summary>
public TvAmplifierNode NodeAmplificatoreTV{get{ return Nodo as TvAmplifierNode;}}
public AmplifierNode2 NodeAmplificatoreSAT{get{ return Nodo as AmplifierNode2;}}
/// <summary>
/// This is null when the node is not an AmplifierNode2 or its data element is not
/// AmplifierSettings2.
/// </summary>
public AmplifierSettings2 DeAmplificatoreSAT{get{ return NodeAmplificatoreSAT?.DataElement as AmplifierSettings2;}}
public PowerSupply DeAmplificatoreTV{get{ return NodeAmplificatoreTV?.DataElement as TvAmplifier;}}
/// <summary>
/// The input ports are recomputed on every read from insertPoint. IngressoSAT1Low returns the
/// insertPoint object itself, while the others shift it along X by embedded distances.
/// </summary>
public gPoint IngressoSAT1Low{get{return insertPoint;}}
public gPoint IngressoSAT1High{get{ return CadHelper.OffsetX( insertPoint,
EmbeddedData2.ReadDouble(100395));}}
public gPoint IngressoSAT2Low{get{ return CadHelper.OffsetX( insertPoint,
EmbeddedData2.ReadDouble(100403));}}
public gPoint IngressoSAT2High{get{ return CadHelper.OffsetX( insertPoint,
EmbeddedData2.ReadDouble(100411));}}
public gPoint IngressoTV{get{ return CadHelper.OffsetX( insertPoint,
EmbeddedData2.ReadDouble(100419));}}
/// <summary>
/// Each output port is its matching input passed to CadHelper.OffsetY with -Height.
/// </summary>
public gPoint UscitaSAT1Low{get{ return CadHelper.OffsetY(IngressoSAT1Low,-Height);}}
public gPoint UscitaSAT1High{get{ return CadHelper.OffsetY(IngressoSAT1High,-Height);}}
public gPoint UscitaSAT2Low{get{ return CadHelper.OffsetY(IngressoSAT2Low,-Height);}}
public gPoint UscitaSAT2High{get{ return CadHelper.OffsetY(IngressoSAT2High,-Height);}}
public gPoint UscitaTV{get{ return CadHelper.OffsetY(IngressoTV,-Height);}}
/// <summary>
/// The O-prefixed ports use the transposed layout: inputs shift insertPoint along Y, and outputs
/// shift those inputs by +Width through CadHelper.OffsetX.
/// </summary>
public gPoint IngressoOSAT1Low{get{return insertPoint;}}
public gPoint IngressoOSAT1High{get{
 return CadHelper.OffsetY( insertPoint,
EmbeddedData2.ReadDouble(100427));}}
public gPoint IngressoOSAT2Low{get{ return CadHelper.OffsetY( insertPoint,
EmbeddedData2.ReadDouble(100435));}}
public gPoint IngressoOSAT2High{get{ return CadHelper.OffsetY( insertPoint,
EmbeddedData2.ReadDouble(100443));}}
public gPoint IngressoOTV{get{ return CadHelper.OffsetY( insertPoint,
EmbeddedData2.ReadDouble(100451));}}
public gPoint UscitaOSAT1Low{get{ return CadHelper.OffsetX(IngressoOSAT1Low,Width);}}
public gPoint UscitaOSAT1High{get{ return CadHelper.OffsetX(IngressoOSAT1High,Width);}}
public gPoint UscitaOSAT2Low{get{ return CadHelper.OffsetX(IngressoOSAT2Low,Width);}}
public gPoint UscitaOSAT2High{get{ return CadHelper.OffsetX(IngressoOSAT2High,Width);}}
public gPoint UscitaOTV{get{ return CadHelper.OffsetX(
IngressoOTV,Width);}}}}
