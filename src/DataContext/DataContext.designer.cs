#pragma warning disable 1591

#region Designer generated code

namespace RemittanceAdvice.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// <Database Name="LanmeRel_Dev" Class="LanmeRelDataContext" Provider="System.Data.SqlClient" />
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="LanmeRel_Dev")]
	public partial class LanmeRelDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public LanmeRelDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["LanmeRel_DevConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public LanmeRelDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public LanmeRelDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public LanmeRelDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public LanmeRelDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<RemittanceAdvice> RemittanceAdvices
		{
			get
			{
				return this.GetTable<RemittanceAdvice>();
			}
		}
		
		public System.Data.Linq.Table<RemittanceAdviceDetail> RemittanceAdviceDetails
		{
			get
			{
				return this.GetTable<RemittanceAdviceDetail>();
			}
		}
		
		public System.Data.Linq.Table<RemittanceAdviceOldTaxInvoice> RemittanceAdviceOldTaxInvoices
		{
			get
			{
				return this.GetTable<RemittanceAdviceOldTaxInvoice>();
			}
		}
		
		public System.Data.Linq.Table<RemittanceAdviceOtherTax> RemittanceAdviceOtherTaxes
		{
			get
			{
				return this.GetTable<RemittanceAdviceOtherTax>();
			}
		}
		
		public System.Data.Linq.Table<RemittanceAdviceOtherTotal> RemittanceAdviceOtherTotals
		{
			get
			{
				return this.GetTable<RemittanceAdviceOtherTotal>();
			}
		}
		
		public System.Data.Linq.Table<RemittanceAdviceTaxCreditNote> RemittanceAdviceTaxCreditNotes
		{
			get
			{
				return this.GetTable<RemittanceAdviceTaxCreditNote>();
			}
		}
		
		public System.Data.Linq.Table<RemittanceAdviceTaxInvoice> RemittanceAdviceTaxInvoices
		{
			get
			{
				return this.GetTable<RemittanceAdviceTaxInvoice>();
			}
		}
		
		public System.Data.Linq.Table<RemittanceAdviceTotalPayment> RemittanceAdviceTotalPayments
		{
			get
			{
				return this.GetTable<RemittanceAdviceTotalPayment>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RemittanceAdvice")]
	public partial class RemittanceAdvice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _RAType;
		
		private string _DCEanCode;
		
		private string _DCName;
		
		private string _DCPostalAddress1;
		
		private string _DCPostalAddress2;
		
		private string _SupplierEanLocationCode;
		
		private string _SupplierEanDispatchPoint;
		
		private string _DCVatRegNo;
		
		private string _SupplierNumber;
		
		private string _SupplierName;
		
		private string _SupplierAddress1;
		
		private string _SupplierAddress2;
		
		private string _SupplierAddress3;
		
		private string _SupplierPostalCode;
		
		private string _SupplierVatRegNo;
		
		private string _PaymentNumber;
		
		private System.Nullable<System.DateTime> _ExtractedDate;
		
		private System.Nullable<System.DateTime> _RADate;
		
		private string _TermsCode;
		
		private System.Nullable<int> _TermsDays;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		private System.Nullable<System.DateTime> _CreatedAt;
		
		private System.Nullable<System.DateTime> _LastViewed;
		
		private bool _Old;
		
		private string _DCPostalCode;
		
		private EntitySet<RemittanceAdviceDetail> _RemittanceAdviceDetails;
		
		private EntitySet<RemittanceAdviceOtherTotal> _RemittanceAdviceOtherTotals;
		
		private EntitySet<RemittanceAdviceTaxCreditNote> _RemittanceAdviceTaxCreditNotes;
		
		private EntitySet<RemittanceAdviceTaxInvoice> _RemittanceAdviceTaxInvoices;
		
		private EntitySet<RemittanceAdviceTotalPayment> _RemittanceAdviceTotalPayments;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(System.Guid value);
    partial void OnIdChanged();
    partial void OnRATypeChanging(string value);
    partial void OnRATypeChanged();
    partial void OnDCEanCodeChanging(string value);
    partial void OnDCEanCodeChanged();
    partial void OnDCNameChanging(string value);
    partial void OnDCNameChanged();
    partial void OnDCPostalAddress1Changing(string value);
    partial void OnDCPostalAddress1Changed();
    partial void OnDCPostalAddress2Changing(string value);
    partial void OnDCPostalAddress2Changed();
    partial void OnSupplierEanLocationCodeChanging(string value);
    partial void OnSupplierEanLocationCodeChanged();
    partial void OnSupplierEanDispatchPointChanging(string value);
    partial void OnSupplierEanDispatchPointChanged();
    partial void OnDCVatRegNoChanging(string value);
    partial void OnDCVatRegNoChanged();
    partial void OnSupplierNumberChanging(string value);
    partial void OnSupplierNumberChanged();
    partial void OnSupplierNameChanging(string value);
    partial void OnSupplierNameChanged();
    partial void OnSupplierAddress1Changing(string value);
    partial void OnSupplierAddress1Changed();
    partial void OnSupplierAddress2Changing(string value);
    partial void OnSupplierAddress2Changed();
    partial void OnSupplierAddress3Changing(string value);
    partial void OnSupplierAddress3Changed();
    partial void OnSupplierPostalCodeChanging(string value);
    partial void OnSupplierPostalCodeChanged();
    partial void OnSupplierVatRegNoChanging(string value);
    partial void OnSupplierVatRegNoChanged();
    partial void OnPaymentNumberChanging(string value);
    partial void OnPaymentNumberChanged();
    partial void OnExtractedDateChanging(System.Nullable<System.DateTime> value);
    partial void OnExtractedDateChanged();
    partial void OnRADateChanging(System.Nullable<System.DateTime> value);
    partial void OnRADateChanged();
    partial void OnTermsCodeChanging(string value);
    partial void OnTermsCodeChanged();
    partial void OnTermsDaysChanging(System.Nullable<int> value);
    partial void OnTermsDaysChanged();
    partial void OnTimeStampChanging(System.Data.Linq.Binary value);
    partial void OnTimeStampChanged();
    partial void OnCreatedAtChanging(System.Nullable<System.DateTime> value);
    partial void OnCreatedAtChanged();
    partial void OnLastViewedChanging(System.Nullable<System.DateTime> value);
    partial void OnLastViewedChanged();
    partial void OnOldChanging(bool value);
    partial void OnOldChanged();
    partial void OnDCPostalCodeChanging(string value);
    partial void OnDCPostalCodeChanged();
    #endregion
		
    public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public RemittanceAdvice()
		{
			this._RemittanceAdviceDetails = new EntitySet<RemittanceAdviceDetail>(new Action<RemittanceAdviceDetail>(this.attach_RemittanceAdviceDetails), new Action<RemittanceAdviceDetail>(this.detach_RemittanceAdviceDetails));
			this._RemittanceAdviceOtherTotals = new EntitySet<RemittanceAdviceOtherTotal>(new Action<RemittanceAdviceOtherTotal>(this.attach_RemittanceAdviceOtherTotals), new Action<RemittanceAdviceOtherTotal>(this.detach_RemittanceAdviceOtherTotals));
			this._RemittanceAdviceTaxCreditNotes = new EntitySet<RemittanceAdviceTaxCreditNote>(new Action<RemittanceAdviceTaxCreditNote>(this.attach_RemittanceAdviceTaxCreditNotes), new Action<RemittanceAdviceTaxCreditNote>(this.detach_RemittanceAdviceTaxCreditNotes));
			this._RemittanceAdviceTaxInvoices = new EntitySet<RemittanceAdviceTaxInvoice>(new Action<RemittanceAdviceTaxInvoice>(this.attach_RemittanceAdviceTaxInvoices), new Action<RemittanceAdviceTaxInvoice>(this.detach_RemittanceAdviceTaxInvoices));
			this._RemittanceAdviceTotalPayments = new EntitySet<RemittanceAdviceTotalPayment>(new Action<RemittanceAdviceTotalPayment>(this.attach_RemittanceAdviceTotalPayments), new Action<RemittanceAdviceTotalPayment>(this.detach_RemittanceAdviceTotalPayments));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RAType", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string RAType
		{
			get
			{
				return this._RAType;
			}
			set
			{
				if ((this._RAType != value))
				{
					this.OnRATypeChanging(value);
					this.SendPropertyChanging();
					this._RAType = value;
					this.SendPropertyChanged("RAType");
					this.OnRATypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DCEanCode", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string DCEanCode
		{
			get
			{
				return this._DCEanCode;
			}
			set
			{
				if ((this._DCEanCode != value))
				{
					this.OnDCEanCodeChanging(value);
					this.SendPropertyChanging();
					this._DCEanCode = value;
					this.SendPropertyChanged("DCEanCode");
					this.OnDCEanCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DCName", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string DCName
		{
			get
			{
				return this._DCName;
			}
			set
			{
				if ((this._DCName != value))
				{
					this.OnDCNameChanging(value);
					this.SendPropertyChanging();
					this._DCName = value;
					this.SendPropertyChanged("DCName");
					this.OnDCNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DCPostalAddress1", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string DCPostalAddress1
		{
			get
			{
				return this._DCPostalAddress1;
			}
			set
			{
				if ((this._DCPostalAddress1 != value))
				{
					this.OnDCPostalAddress1Changing(value);
					this.SendPropertyChanging();
					this._DCPostalAddress1 = value;
					this.SendPropertyChanged("DCPostalAddress1");
					this.OnDCPostalAddress1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DCPostalAddress2", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string DCPostalAddress2
		{
			get
			{
				return this._DCPostalAddress2;
			}
			set
			{
				if ((this._DCPostalAddress2 != value))
				{
					this.OnDCPostalAddress2Changing(value);
					this.SendPropertyChanging();
					this._DCPostalAddress2 = value;
					this.SendPropertyChanged("DCPostalAddress2");
					this.OnDCPostalAddress2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierEanLocationCode", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string SupplierEanLocationCode
		{
			get
			{
				return this._SupplierEanLocationCode;
			}
			set
			{
				if ((this._SupplierEanLocationCode != value))
				{
					this.OnSupplierEanLocationCodeChanging(value);
					this.SendPropertyChanging();
					this._SupplierEanLocationCode = value;
					this.SendPropertyChanged("SupplierEanLocationCode");
					this.OnSupplierEanLocationCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierEanDispatchPoint", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string SupplierEanDispatchPoint
		{
			get
			{
				return this._SupplierEanDispatchPoint;
			}
			set
			{
				if ((this._SupplierEanDispatchPoint != value))
				{
					this.OnSupplierEanDispatchPointChanging(value);
					this.SendPropertyChanging();
					this._SupplierEanDispatchPoint = value;
					this.SendPropertyChanged("SupplierEanDispatchPoint");
					this.OnSupplierEanDispatchPointChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DCVatRegNo", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string DCVatRegNo
		{
			get
			{
				return this._DCVatRegNo;
			}
			set
			{
				if ((this._DCVatRegNo != value))
				{
					this.OnDCVatRegNoChanging(value);
					this.SendPropertyChanging();
					this._DCVatRegNo = value;
					this.SendPropertyChanged("DCVatRegNo");
					this.OnDCVatRegNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierNumber", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string SupplierNumber
		{
			get
			{
				return this._SupplierNumber;
			}
			set
			{
				if ((this._SupplierNumber != value))
				{
					this.OnSupplierNumberChanging(value);
					this.SendPropertyChanging();
					this._SupplierNumber = value;
					this.SendPropertyChanged("SupplierNumber");
					this.OnSupplierNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierName", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string SupplierName
		{
			get
			{
				return this._SupplierName;
			}
			set
			{
				if ((this._SupplierName != value))
				{
					this.OnSupplierNameChanging(value);
					this.SendPropertyChanging();
					this._SupplierName = value;
					this.SendPropertyChanged("SupplierName");
					this.OnSupplierNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierAddress1", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string SupplierAddress1
		{
			get
			{
				return this._SupplierAddress1;
			}
			set
			{
				if ((this._SupplierAddress1 != value))
				{
					this.OnSupplierAddress1Changing(value);
					this.SendPropertyChanging();
					this._SupplierAddress1 = value;
					this.SendPropertyChanged("SupplierAddress1");
					this.OnSupplierAddress1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierAddress2", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string SupplierAddress2
		{
			get
			{
				return this._SupplierAddress2;
			}
			set
			{
				if ((this._SupplierAddress2 != value))
				{
					this.OnSupplierAddress2Changing(value);
					this.SendPropertyChanging();
					this._SupplierAddress2 = value;
					this.SendPropertyChanged("SupplierAddress2");
					this.OnSupplierAddress2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierAddress3", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string SupplierAddress3
		{
			get
			{
				return this._SupplierAddress3;
			}
			set
			{
				if ((this._SupplierAddress3 != value))
				{
					this.OnSupplierAddress3Changing(value);
					this.SendPropertyChanging();
					this._SupplierAddress3 = value;
					this.SendPropertyChanged("SupplierAddress3");
					this.OnSupplierAddress3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierPostalCode", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string SupplierPostalCode
		{
			get
			{
				return this._SupplierPostalCode;
			}
			set
			{
				if ((this._SupplierPostalCode != value))
				{
					this.OnSupplierPostalCodeChanging(value);
					this.SendPropertyChanging();
					this._SupplierPostalCode = value;
					this.SendPropertyChanged("SupplierPostalCode");
					this.OnSupplierPostalCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierVatRegNo", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string SupplierVatRegNo
		{
			get
			{
				return this._SupplierVatRegNo;
			}
			set
			{
				if ((this._SupplierVatRegNo != value))
				{
					this.OnSupplierVatRegNoChanging(value);
					this.SendPropertyChanging();
					this._SupplierVatRegNo = value;
					this.SendPropertyChanged("SupplierVatRegNo");
					this.OnSupplierVatRegNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentNumber", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string PaymentNumber
		{
			get
			{
				return this._PaymentNumber;
			}
			set
			{
				if ((this._PaymentNumber != value))
				{
					this.OnPaymentNumberChanging(value);
					this.SendPropertyChanging();
					this._PaymentNumber = value;
					this.SendPropertyChanged("PaymentNumber");
					this.OnPaymentNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtractedDate", DbType="Date", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ExtractedDate
		{
			get
			{
				return this._ExtractedDate;
			}
			set
			{
				if ((this._ExtractedDate != value))
				{
					this.OnExtractedDateChanging(value);
					this.SendPropertyChanging();
					this._ExtractedDate = value;
					this.SendPropertyChanged("ExtractedDate");
					this.OnExtractedDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RADate", DbType="Date", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> RADate
		{
			get
			{
				return this._RADate;
			}
			set
			{
				if ((this._RADate != value))
				{
					this.OnRADateChanging(value);
					this.SendPropertyChanging();
					this._RADate = value;
					this.SendPropertyChanged("RADate");
					this.OnRADateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TermsCode", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string TermsCode
		{
			get
			{
				return this._TermsCode;
			}
			set
			{
				if ((this._TermsCode != value))
				{
					this.OnTermsCodeChanging(value);
					this.SendPropertyChanging();
					this._TermsCode = value;
					this.SendPropertyChanged("TermsCode");
					this.OnTermsCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TermsDays", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TermsDays
		{
			get
			{
				return this._TermsDays;
			}
			set
			{
				if ((this._TermsDays != value))
				{
					this.OnTermsDaysChanging(value);
					this.SendPropertyChanging();
					this._TermsDays = value;
					this.SendPropertyChanged("TermsDays");
					this.OnTermsDaysChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TimeStamp
		{
			get
			{
				return this._TimeStamp;
			}
			set
			{
				if ((this._TimeStamp != value))
				{
					this.OnTimeStampChanging(value);
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
					this.OnTimeStampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedAt", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CreatedAt
		{
			get
			{
				return this._CreatedAt;
			}
			set
			{
				if ((this._CreatedAt != value))
				{
					this.OnCreatedAtChanging(value);
					this.SendPropertyChanging();
					this._CreatedAt = value;
					this.SendPropertyChanged("CreatedAt");
					this.OnCreatedAtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastViewed", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastViewed
		{
			get
			{
				return this._LastViewed;
			}
			set
			{
				if ((this._LastViewed != value))
				{
					this.OnLastViewedChanging(value);
					this.SendPropertyChanging();
					this._LastViewed = value;
					this.SendPropertyChanged("LastViewed");
					this.OnLastViewedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Old")]
		public bool Old
		{
			get
			{
				return this._Old;
			}
			set
			{
				if ((this._Old != value))
				{
					this.OnOldChanging(value);
					this.SendPropertyChanging();
					this._Old = value;
					this.SendPropertyChanged("Old");
					this.OnOldChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DCPostalCode", CanBeNull=false)]
		public string DCPostalCode
		{
			get
			{
				return this._DCPostalCode;
			}
			set
			{
				if ((this._DCPostalCode != value))
				{
					this.OnDCPostalCodeChanging(value);
					this.SendPropertyChanging();
					this._DCPostalCode = value;
					this.SendPropertyChanged("DCPostalCode");
					this.OnDCPostalCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RemittanceAdvice_RemittanceAdviceDetail", Storage="_RemittanceAdviceDetails", ThisKey="Id", OtherKey="RemittanceAdviceId")]
		public EntitySet<RemittanceAdviceDetail> RemittanceAdviceDetails
		{
			get
			{
				return this._RemittanceAdviceDetails;
			}
			set
			{
				this._RemittanceAdviceDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RemittanceAdvice_RemittanceAdviceOtherTotal", Storage="_RemittanceAdviceOtherTotals", ThisKey="Id", OtherKey="RemittanceAdviceId")]
		public EntitySet<RemittanceAdviceOtherTotal> RemittanceAdviceOtherTotals
		{
			get
			{
				return this._RemittanceAdviceOtherTotals;
			}
			set
			{
				this._RemittanceAdviceOtherTotals.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RemittanceAdvice_RemittanceAdviceTaxCreditNote", Storage="_RemittanceAdviceTaxCreditNotes", ThisKey="Id", OtherKey="RemittanceAdviceId")]
		public EntitySet<RemittanceAdviceTaxCreditNote> RemittanceAdviceTaxCreditNotes
		{
			get
			{
				return this._RemittanceAdviceTaxCreditNotes;
			}
			set
			{
				this._RemittanceAdviceTaxCreditNotes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RemittanceAdvice_RemittanceAdviceTaxInvoice", Storage="_RemittanceAdviceTaxInvoices", ThisKey="Id", OtherKey="RemittanceAdviceId")]
		public EntitySet<RemittanceAdviceTaxInvoice> RemittanceAdviceTaxInvoices
		{
			get
			{
				return this._RemittanceAdviceTaxInvoices;
			}
			set
			{
				this._RemittanceAdviceTaxInvoices.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RemittanceAdvice_RemittanceAdviceTotalPayment", Storage="_RemittanceAdviceTotalPayments", ThisKey="Id", OtherKey="RemittanceAdviceId")]
		public EntitySet<RemittanceAdviceTotalPayment> RemittanceAdviceTotalPayments
		{
			get
			{
				return this._RemittanceAdviceTotalPayments;
			}
			set
			{
				this._RemittanceAdviceTotalPayments.Assign(value);
			}
		}

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_RemittanceAdviceDetails(RemittanceAdviceDetail entity)
		{
			this.SendPropertyChanging();
			entity.RemittanceAdvice = this;
		}
		
		private void detach_RemittanceAdviceDetails(RemittanceAdviceDetail entity)
		{
			this.SendPropertyChanging();
			entity.RemittanceAdvice = null;
		}
		
		private void attach_RemittanceAdviceOtherTotals(RemittanceAdviceOtherTotal entity)
		{
			this.SendPropertyChanging();
			entity.RemittanceAdvice = this;
		}
		
		private void detach_RemittanceAdviceOtherTotals(RemittanceAdviceOtherTotal entity)
		{
			this.SendPropertyChanging();
			entity.RemittanceAdvice = null;
		}
		
		private void attach_RemittanceAdviceTaxCreditNotes(RemittanceAdviceTaxCreditNote entity)
		{
			this.SendPropertyChanging();
			entity.RemittanceAdvice = this;
		}
		
		private void detach_RemittanceAdviceTaxCreditNotes(RemittanceAdviceTaxCreditNote entity)
		{
			this.SendPropertyChanging();
			entity.RemittanceAdvice = null;
		}
		
		private void attach_RemittanceAdviceTaxInvoices(RemittanceAdviceTaxInvoice entity)
		{
			this.SendPropertyChanging();
			entity.RemittanceAdvice = this;
		}
		
		private void detach_RemittanceAdviceTaxInvoices(RemittanceAdviceTaxInvoice entity)
		{
			this.SendPropertyChanging();
			entity.RemittanceAdvice = null;
		}
		
		private void attach_RemittanceAdviceTotalPayments(RemittanceAdviceTotalPayment entity)
		{
			this.SendPropertyChanging();
			entity.RemittanceAdvice = this;
		}
		
		private void detach_RemittanceAdviceTotalPayments(RemittanceAdviceTotalPayment entity)
		{
			this.SendPropertyChanging();
			entity.RemittanceAdvice = null;
		}
	}
}
#endregion
#pragma warning restore 1591
