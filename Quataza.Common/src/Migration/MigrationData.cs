/*
 * Abstract base for migration records, holding the registration number, id, tax number, source and
 * target tax office branch, change timestamp and form type. Every member is virtual, as NHibernate
 * needs for its proxies. A parameterless constructor sits beside the one that takes the
 * registration number.
 */
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Common.Migration
{
    public abstract class MigrationData
    {
        #region Properties
        public virtual string RegistrationNumber
        {
            get { return _registrationNumber; }
            set { _registrationNumber = value; }
        }

        public virtual long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public virtual string TaxNo
        {
            get { return _taxNo; }
            set { _taxNo = value; }
        }

        public virtual string SourceTaxOfficeBranch
        {
            get { return _sourceTaxOfficeBranch; }
            set { _sourceTaxOfficeBranch = value; }
        }

        public virtual string TargetTaxOfficeBranch
        {
            get { return _targetTaxOfficeBranch; }
            set { _targetTaxOfficeBranch = value; }
        }

        public virtual System.DateTime SysChangedOn
        {
            get { return _sysChangedOn; }
            set { _sysChangedOn = value; }
        }

        public virtual FormTypeEnum FormType
        {
            get { return _formType; }
            set { _formType = value; }
        }

        /// <summary>
        /// Exposes the form type as text. The getter returns the enum name. The setter accepts
        /// exactly "Ddpo" or "Ddd", case-sensitive, and throws for any other value, null included.
        /// This means only these two form types can be set through this property.
        /// </summary>
        public virtual string FormTypeAsString
        {
            get { return FormType.ToString(); }
            set
            {
                if (value == "Ddpo")
                    FormType = FormTypeEnum.Ddpo;
                else if (value == "Ddd")
                    FormType = FormTypeEnum.Ddd;
                else
                    throw new System.Exception(string.Format("Nepodprt tip obrazca '{0}'.", value));
            }
        }
        #endregion Properties

        #region Fields
        private string _registrationNumber;

        private long _id;
        private string _taxNo;
        private string _sourceTaxOfficeBranch;
        private string _targetTaxOfficeBranch;
        private System.DateTime _sysChangedOn;
        private FormTypeEnum _formType;

        #endregion Fields

        #region Constructors
        public MigrationData(string registrationNumber)
        {
            _registrationNumber = registrationNumber;
        }

        public MigrationData()
        {
        }
        #endregion // Constructors
    }
}
