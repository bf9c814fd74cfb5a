/*
 * Holds one set of company and taxpayer details as plain string properties with no validation or
 * conversion, so every value starts as null until set. Each property only reads and writes its own
 * private field. Some public properties end in "Field" and wrap underscore fields, while others
 * carry the plain name and wrap a private field ending in "Field", so a matching name must be
 * checked against both forms.
 */
using System;

namespace Quaberen.TtmsUtil
{
    public class TtmsCompanyInfoViewModel
    {
        String _companyName;

        String _oldEconomicNo;

        String _newEconomicNo;

        String _nationalCode;

        String _postalCode;

        String ShahrCodeField;

        String _telNo;

        String _registrationNo;

        string AddressField;

        string _taxPayerType;

        string EdareKolCodeField;

        String UserNameField;





        String BandField;
        String SabteNamField;
        String MoadyNameField;
        String TabeiatField;
        String MobileNoField;



        /// <summary>
        /// The public name ends in "Field" even though it is the property, and the real storage is
        /// _companyName.
        /// </summary>
        public string companyNameField{get{return _companyName;}set{_companyName= value;}}

        public string oldEconomicNoField{get{return _oldEconomicNo;}set{_oldEconomicNo= value;}}

        public string newEconomicNoField{get{return _newEconomicNo;}set{_newEconomicNo= value;}}

        public string nationalCodeField{get{return _nationalCode;}set{_nationalCode= value;}}

        public string postalCodeField{get{return _postalCode;}set{_postalCode= value;}}

        /// <summary>
        /// This is stored as text, while TTmsCities.GetShahrName takes an Int64, so the value has
        /// to be parsed before a lookup.
        /// </summary>
        public string ShahrCode{get{return ShahrCodeField;}set{ShahrCodeField= value;}}

        public string telNoField{get{return _telNo;}set{_telNo= value;}}

        public string registrationNoField{get{return _registrationNo;}set{_registrationNo= value;}}

        public string Address{get{return AddressField;}set{AddressField= value;}}

        public string taxPayerTypeField{get{return _taxPayerType;}set{_taxPayerType= value;}}

        public string EdareKolCode{get{return EdareKolCodeField;}set{EdareKolCodeField= value;}}

        public string UserName{get{return UserNameField;}set{UserNameField= value;}}





        public string Band{get{return BandField;}set{BandField= value;}}

        public string SabteNam{get{return SabteNamField;}set{SabteNamField= value;}}

        public string MoadyName{get{return MoadyNameField;}set{MoadyNameField= value;}}

        public string Tabeiat{get{return TabeiatField;}set{TabeiatField= value;}}

        public string MobileNo{get{return MobileNoField;}set{MobileNoField= value;}}

    }

}
