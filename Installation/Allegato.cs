/*
 * Holds code-equality predicates for the catalogue edit form, one item type per group: Cable,
 * ConnectionPort, OpticalEquipment, OpticalPowerSupply, ConverterItem, LnbSettings, AntennaSpec
 * and Accessory. Each compares an item's Codice with a member of the form's codes field. That
 * field is read on every call, not when a delegate is made, so a predicate passed as a Func<T,
 * bool> or Predicate<T> sees later changes to codes. The nested classes hold a code in a public
 * field instead, so a predicate can test a value picked at run time.
 */
using System;

namespace Installation
{
    public partial class CatalogEditForm : BaseForm
    {
    /// <summary>
    /// Cable predicates cover six codes of codes, from Layout to Url. For example, if codes.Layout
    /// and a Cable's Codice are both "A", MatchesOrderItem1 returns true.
    /// </summary>
    bool MatchesOrderItem1(Cable @as) => @as.Codice == codes.Layout;  
    bool MatchesOrderItem2(Cable @as) => @as.Codice == codes.Theme;  
    bool MatchesOrderItem3(Cable @as) => @as.Codice == codes.Culture;  
    bool MatchesOrderItem4(Cable @as) => @as.Codice == codes.Language;  
    bool MatchesOrderItem5(Cable @as) => @as.Codice == codes.Region;  
    bool MatchesOrderItem6(Cable @as) => @as.Codice == codes.Url;  
    /// <summary>
    /// ConnectionPort predicates test Footer, Header or Template.
    /// </summary>
    bool MatchesInvoice1(ConnectionPort @as) => @as.Codice == codes.Footer;  
    bool MatchesInvoice2(ConnectionPort @as) => @as.Codice == codes.Header;  
    bool MatchesInvoice3(ConnectionPort @as) => @as.Codice == codes.Template;  
    /// <summary>
    /// OpticalEquipment predicates test Tooltip or Placeholder.
    /// </summary>
    bool MatchesShipment1(OpticalEquipment @as) => @as.Codice == codes.Tooltip;  
    bool MatchesShipment2(OpticalEquipment @as) => @as.Codice == codes.Placeholder;  
    /// <summary>
    /// OpticalPowerSupply predicates test Caption or Label.
    /// </summary>
    bool MatchesRefund1(OpticalPowerSupply @as) => @as.Codice == codes.Caption;  
    bool MatchesRefund2(OpticalPowerSupply @as) => @as.Codice == codes.Label;  
    /// <summary>
    /// ConverterItem predicates test Prefix, Badge, Suffix or Alias.
    /// </summary>
    bool MatchesPayment1(ConverterItem @as) => @as.Codice == codes.Prefix;  
    bool MatchesPayment2(ConverterItem @as) => @as.Codice == codes.Badge;  
    bool MatchesPayment3(ConverterItem @as) => @as.Codice == codes.Suffix;  
    bool MatchesPayment4(ConverterItem @as) => @as.Codice == codes.Alias;  
    /// <summary>
    /// LnbSettings predicates test Description or Version, and the AntennaSpec ones test Keywords
    /// or Summary; the two groups are interleaved in this list.
    /// </summary>
    bool MatchesCustomer1(LnbSettings @as) => @as.Codice == codes.Description;  
    bool MatchesSupplier1(AntennaSpec @as) => @as.Codice == codes.Keywords;  
    bool MatchesCustomer2(LnbSettings @as) => @as.Codice == codes.Version;  
    bool MatchesSupplier2(AntennaSpec @as) => @as.Codice == codes.Summary;  
    /// <summary>
    /// Accessory predicates cover eight codes: Font, Format, Range.Codice, Destination, Origin,
    /// Reference, Mask and Pattern.
    /// </summary>
    bool MatchesTransaction1(Accessory @as) => @as.Codice == codes.Font;  
    bool MatchesTransaction2(Accessory @as) => @as.Codice == codes.Format;  
    /// <summary>
    /// Unlike its neighbours, this compares with a member one level down, codes.Range.Codice, so it
    /// reads whatever Range holds at call time.
    /// </summary>
    bool MatchesTransaction3(Accessory @as) => @as.Codice == codes.Range.Codice;
    bool MatchesTransaction4(Accessory @as) => @as.Codice == codes.Destination;  
    bool MatchesTransaction5(Accessory @as) => @as.Codice == codes.Origin;  
    bool MatchesTransaction6(Accessory @as) => @as.Codice == codes.Reference;
    bool MatchesTransaction7(Accessory @as) => @as.Codice == codes.Mask;
    bool MatchesTransaction8(Accessory @as) => @as.Codice == codes.Pattern;
    /// <summary>
    /// From here the predicates repeat codes already tested above. MatchesShipment3 and
    /// MatchesShipment4 give the same result as MatchesShipment1 for any input, and the later
    /// numbered methods repeat earlier ones in the same way.
    /// </summary>
    bool MatchesShipment3(OpticalEquipment @as) => @as.Codice == codes.Tooltip;
    bool MatchesShipment4(OpticalEquipment @as) => @as.Codice == codes.Tooltip;  
    bool MatchesShipment5(OpticalEquipment @as) => @as.Codice == codes.Placeholder;
    bool MatchesShipment6(OpticalEquipment @as) => @as.Codice == codes.Placeholder;  
    bool MatchesRefund3(OpticalPowerSupply @as) => @as.Codice == codes.Caption;
    bool MatchesRefund4(OpticalPowerSupply @as) => @as.Codice == codes.Caption;
    bool MatchesRefund5(OpticalPowerSupply @as) => @as.Codice == codes.Label;
    bool MatchesRefund6(OpticalPowerSupply @as) => @as.Codice == codes.Label;
    bool MatchesCustomer3(LnbSettings @as) => @as.Codice == codes.Description;
    bool MatchesCustomer4(LnbSettings @as) => @as.Codice == codes.Description;
    bool MatchesSupplier3(AntennaSpec @as) => @as.Codice == codes.Keywords;
    bool MatchesSupplier4(AntennaSpec @as) => @as.Codice == codes.Keywords;
    bool MatchesInvoice4(ConnectionPort @as) => @as.Codice == codes.Footer;
    bool MatchesInvoice5(ConnectionPort @as) => @as.Codice == codes.Footer;
    bool MatchesInvoice6(ConnectionPort @as) => @as.Codice == codes.Header;
    bool MatchesInvoice7(ConnectionPort @as) => @as.Codice == codes.Header;
    bool MatchesInvoice8(ConnectionPort @as) => @as.Codice == codes.Template;
    bool MatchesInvoice9(ConnectionPort @as) => @as.Codice == codes.Template;
    /// <summary>
    /// Each Cable code gets two more predicates here, making three per code, counting
    /// MatchesOrderItem1 to 6.
    /// </summary>
    bool MatchesOrderItem7(Cable @as) => @as.Codice == codes.Layout;
    bool MatchesOrderItem8(Cable @as) => @as.Codice == codes.Layout;
    bool MatchesOrderItem9(Cable @as) => @as.Codice == codes.Theme;
    bool MatchesOrderItem10(Cable @as) => @as.Codice == codes.Theme;
    bool MatchesOrderItem11(Cable @as) => @as.Codice == codes.Culture;
    bool MatchesOrderItem12(Cable @as) => @as.Codice == codes.Culture;
    bool MatchesOrderItem13(Cable @as) => @as.Codice == codes.Language;
    bool MatchesOrderItem14(Cable @as) => @as.Codice == codes.Language;
    bool MatchesOrderItem15(Cable @as) => @as.Codice == codes.Region;
    bool MatchesOrderItem16(Cable @as) => @as.Codice == codes.Region;
    bool MatchesOrderItem17(Cable @as) => @as.Codice == codes.Url;
    bool MatchesOrderItem18(Cable @as) => @as.Codice == codes.Url;
    bool MatchesPayment5(ConverterItem @as) => @as.Codice == codes.Prefix;
    bool MatchesPayment6(ConverterItem @as) => @as.Codice == codes.Prefix;
    bool MatchesPayment7(ConverterItem @as) => @as.Codice == codes.Badge;
    bool MatchesPayment8(ConverterItem @as) => @as.Codice == codes.Badge;
    bool MatchesPayment9(ConverterItem @as) => @as.Codice == codes.Suffix;
    bool MatchesPayment10(ConverterItem @as) => @as.Codice == codes.Suffix;
    bool MatchesCustomer5(LnbSettings @as) => @as.Codice == codes.Version;
    bool MatchesSupplier5(AntennaSpec @as) => @as.Codice == codes.Summary;
    bool MatchesSupplier6(AntennaSpec @as) => @as.Codice == codes.Summary;
    bool MatchesCustomer6(LnbSettings @as) => @as.Codice == codes.Version;
    bool MatchesTransaction9(Accessory @as) => @as.Codice == codes.Font;
    bool MatchesTransaction10(Accessory @as) => @as.Codice == codes.Font;
    bool MatchesTransaction11(Accessory @as) => @as.Codice == codes.Format;
    bool MatchesTransaction12(Accessory @as) => @as.Codice == codes.Format;
    bool MatchesTransaction13(Accessory @as) => @as.Codice == codes.Range.Codice;
    bool MatchesTransaction14(Accessory @as) => @as.Codice == codes.Range.Codice;
    bool MatchesTransaction15(Accessory @as) => @as.Codice == codes.Destination;
    /// <summary>
    /// Destination, Origin, Reference, Mask and Pattern get one further predicate each, while Font,
    /// Format and Range.Codice get two.
    /// </summary>
    bool MatchesTransaction16(Accessory @as) => @as.Codice == codes.Origin;
    bool MatchesTransaction17(Accessory @as) => @as.Codice == codes.Reference;
    bool MatchesTransaction18(Accessory @as) => @as.Codice == codes.Mask;
    bool MatchesTransaction19(Accessory @as) => @as.Codice == codes.Pattern;
    bool MatchesPayment11(ConverterItem @as) => @as.Codice == codes.Alias;
    bool MatchesPayment12(ConverterItem @as) => @as.Codice == codes.Alias;
    /// <summary>
    /// Holds a code in Value and compares each Accessory's Codice with it. Value is read on every
    /// call, so changing it after a delegate is made changes what that delegate matches.
    /// </summary>
    sealed class CodeFilterOne
    {
        /// <summary>
        /// Public and writable. Set it before the predicate is used, since no constructor sets it.
        /// </summary>
        public string Value;
    internal bool MatchesAccessory(Accessory @as) => @as.Codice == Value;
    }
    sealed class CodeFilterTwo
    {
        public string Value;
    internal bool MatchesAccessory(Accessory @as) => @as.Codice == Value;
    }
    /// <summary>
    /// Like CodeFilterOne, but the same Value also tests OpticalFiber items. One instance can
    /// filter both item types against a single code.
    /// </summary>
    sealed class AlternateCodeMatcher
    {
        public string Value;
    internal bool MatchesAccessory(Accessory @as) => @as.Codice == Value;
    /// <summary>
    /// Shares Value with MatchesAccessory, so both predicates change together when Value is
    /// reassigned.
    /// </summary>
    internal bool MatchesFiber(OpticalFiber @as) => @as.Codice == Value;
    }
    /// <summary>
    /// Has the same members and behaviour as AlternateCodeMatcher.
    /// </summary>
    sealed class CodeFilterFour
    {
        public string Value;
    internal bool MatchesAccessory(Accessory @as) => @as.Codice == Value;
    internal bool MatchesFiber(OpticalFiber @as) => @as.Codice == Value;
    }
    /// <summary>
    /// Has the same members and behaviour as AlternateCodeMatcher and CodeFilterFour.
    /// </summary>
    sealed class CodeFilterFive
    {
        public string Value;
    internal bool MatchesAccessory(Accessory @as) => @as.Codice == Value;
    internal bool MatchesFiber(OpticalFiber @as) => @as.Codice == Value;
    }
    sealed partial class CodeFilter
    {
        /// <summary>
        /// A public writable field, like the Value fields above.
        /// </summary>
        public string ExpectedCode;
    }
    }

}
