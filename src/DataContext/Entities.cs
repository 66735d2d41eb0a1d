#pragma warning disable 1591

namespace RemittanceAdvice.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// One document line of an advice: a supplier document with its store and amounts. It is tied
	/// to its advice through RemittanceAdviceId, which the association property at the bottom keeps
	/// in step with the RemittanceAdvice reference.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RemittanceAdviceDetail")]
	public class RemittanceAdviceDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object is shared by all instances and reused on every change. Its property name
		/// is empty, so PropertyChanging tells listeners only that something is about to change,
		/// while PropertyChanged names the member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key. It is not marked as generated by the database, so the caller must give each
		/// new row its own Guid before submitting; two new rows left unset would carry the same
		/// key.
		/// </summary>
		private System.Guid _Id;
		
		/// <summary>
		/// Written directly by the RemittanceAdvice setter, which skips the public setter's check.
		/// </summary>
		private System.Guid _RemittanceAdviceId;
		
		/// <summary>
		/// Nullable, so a line with no date stays distinct from any real date.
		/// </summary>
		private System.Nullable<System.DateTime> _DocumentDate;
		
		private string _DocumentType;
		
		private string _SupplierDocumentNo;
		
		private string _StoreCode;
		
		private string _StoreName;
		
		private string _StoreEanCode;
		
		/// <summary>
		/// All amounts are nullable decimals, so "no value" and 0 are different states, and moving
		/// between them counts as a change.
		/// </summary>
		private System.Nullable<decimal> _DocumentAmountExcl;
		
		private System.Nullable<decimal> _DocumentAmountIncl;
		
		private System.Nullable<decimal> _DiscountAmountIncl;
		
		private System.Nullable<decimal> _DiscountAmountExcl;
		
		private System.Nullable<decimal> _VatAmountPayable;
		
		private System.Nullable<decimal> _NetAmountIncl;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private System.Nullable<System.DateTime> _CreatedAt;
		
		/// <summary>
		/// Holds the parent advice. It stays empty until the DataContext loads the parent or code
		/// assigns it, and HasLoadedOrAssignedValue records whether either has happened.
		/// </summary>
		private EntityRef<RemittanceAdvice> _RemittanceAdvice;
		
		public RemittanceAdviceDetail()
		{
			// A default reference has nothing loaded or assigned, so RemittanceAdviceId can still
			// be set directly until the parent is touched.
			this._RemittanceAdvice = default(EntityRef<RemittanceAdvice>);
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the WHERE clause that LINQ to SQL builds for
		/// conflict detection on update and delete; the Timestamp column does that job here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Comparing first means that assigning the value already held raises no events, so
				// the DataContext does not treat the row as modified.
				if ((this._Id != value))
				{
					// PropertyChanging fires while the old value is still in the field, which lets
					// the change tracker capture original values before they are overwritten.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemittanceAdviceId", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid RemittanceAdviceId
		{
			get
			{
				return this._RemittanceAdviceId;
			}
			set
			{
				if ((this._RemittanceAdviceId != value))
				{
					// Once the parent is loaded or assigned, the key may change only through the
					// RemittanceAdvice property. For example, after detail.RemittanceAdvice = a,
					// setting detail.RemittanceAdviceId to another advice's Id throws, while
					// detail.RemittanceAdvice = b moves the detail and updates the key.
					if (this._RemittanceAdvice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RemittanceAdviceId = value;
					this.SendPropertyChanged("RemittanceAdviceId");
				}
			}
		}
		
		/// <summary>
		/// DbType Date keeps only the date in the database, so any time of day on a value set here
		/// is not kept once the row is written and read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentDate", DbType="Date", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DocumentDate
		{
			get
			{
				return this._DocumentDate;
			}
			set
			{
				if ((this._DocumentDate != value))
				{
					this.SendPropertyChanging();
					this._DocumentDate = value;
					this.SendPropertyChanged("DocumentDate");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most five characters; the setter does not check length, and null is
		/// allowed because the column is nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentType", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string DocumentType
		{
			get
			{
				return this._DocumentType;
			}
			set
			{
				if ((this._DocumentType != value))
				{
					this.SendPropertyChanging();
					this._DocumentType = value;
					this.SendPropertyChanged("DocumentType");
				}
			}
		}
		
		/// <summary>
		/// Like the other string columns, this one is stored exactly as given, with no trimming or
		/// checks in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierDocumentNo", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string SupplierDocumentNo
		{
			get
			{
				return this._SupplierDocumentNo;
			}
			set
			{
				if ((this._SupplierDocumentNo != value))
				{
					this.SendPropertyChanging();
					this._SupplierDocumentNo = value;
					this.SendPropertyChanged("SupplierDocumentNo");
				}
			}
		}
		
		/// <summary>
		/// Ten characters at most in the column; any check on length happens only when the row is
		/// written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreCode", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string StoreCode
		{
			get
			{
				return this._StoreCode;
			}
			set
			{
				if ((this._StoreCode != value))
				{
					this.SendPropertyChanging();
					this._StoreCode = value;
					this.SendPropertyChanged("StoreCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreName", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string StoreName
		{
			get
			{
				return this._StoreName;
			}
			set
			{
				if ((this._StoreName != value))
				{
					this.SendPropertyChanging();
					this._StoreName = value;
					this.SendPropertyChanged("StoreName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreEanCode", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string StoreEanCode
		{
			get
			{
				return this._StoreEanCode;
			}
			set
			{
				if ((this._StoreEanCode != value))
				{
					this.SendPropertyChanging();
					this._StoreEanCode = value;
					this.SendPropertyChanged("StoreEanCode");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two places after the point. The setter keeps whatever decimal it is
		/// given, so extra places are lost only when the value reaches the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentAmountExcl", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DocumentAmountExcl
		{
			get
			{
				return this._DocumentAmountExcl;
			}
			set
			{
				// The lifted comparison treats null and a value as unequal. With
				// _DocumentAmountExcl null and a value of 0m, null != 0 is true, so both events
				// fire and the row is marked changed.
				if ((this._DocumentAmountExcl != value))
				{
					this.SendPropertyChanging();
					this._DocumentAmountExcl = value;
					this.SendPropertyChanged("DocumentAmountExcl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentAmountIncl", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DocumentAmountIncl
		{
			get
			{
				return this._DocumentAmountIncl;
			}
			set
			{
				if ((this._DocumentAmountIncl != value))
				{
					this.SendPropertyChanging();
					this._DocumentAmountIncl = value;
					this.SendPropertyChanged("DocumentAmountIncl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountAmountIncl", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DiscountAmountIncl
		{
			get
			{
				return this._DiscountAmountIncl;
			}
			set
			{
				if ((this._DiscountAmountIncl != value))
				{
					this.SendPropertyChanging();
					this._DiscountAmountIncl = value;
					this.SendPropertyChanged("DiscountAmountIncl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountAmountExcl", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DiscountAmountExcl
		{
			get
			{
				return this._DiscountAmountExcl;
			}
			set
			{
				if ((this._DiscountAmountExcl != value))
				{
					this.SendPropertyChanging();
					this._DiscountAmountExcl = value;
					this.SendPropertyChanged("DiscountAmountExcl");
				}
			}
		}
		
		/// <summary>
		/// Stored as given; nothing here derives it from the other amounts, so keeping it
		/// consistent with them is up to the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatAmountPayable", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> VatAmountPayable
		{
			get
			{
				return this._VatAmountPayable;
			}
			set
			{
				if ((this._VatAmountPayable != value))
				{
					this.SendPropertyChanging();
					this._VatAmountPayable = value;
					this.SendPropertyChanged("VatAmountPayable");
				}
			}
		}
		
		/// <summary>
		/// Set independently as well; no total is worked out from the discount or VAT fields on
		/// assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetAmountIncl", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> NetAmountIncl
		{
			get
			{
				return this._NetAmountIncl;
			}
			set
			{
				if ((this._NetAmountIncl != value))
				{
					this.SendPropertyChanging();
					this._NetAmountIncl = value;
					this.SendPropertyChanged("NetAmountIncl");
				}
			}
		}
		
		/// <summary>
		/// The database writes this row version on every insert and update. IsVersion makes LINQ to
		/// SQL compare it in the WHERE clause of updates and deletes, so a row changed elsewhere
		/// since it was read raises a change conflict at submit. AutoSync.Always reads the new
		/// value back after each write, so the next submit compares against the current version.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			// This setter is used when the DataContext fills the object and reads the version
			// back; assigning a different value by hand changes the version that the next update
			// compares against.
			set
			{
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other columns, this one has no DbType or UpdateCheck, so the mapping's
		/// defaults apply. It is not marked as generated, so the value held here is what gets
		/// inserted, and nothing refreshes it afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedAt")]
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
					this.SendPropertyChanging();
					this._CreatedAt = value;
					this.SendPropertyChanged("CreatedAt");
				}
			}
		}
		
		/// <summary>
		/// Child side of the link to the advice. DeleteOnNull means that setting this reference to
		/// null marks the detail for deletion at the next submit instead of leaving it without a
		/// parent; DeleteRule records the cascade on the database relationship.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RemittanceAdvice_RemittanceAdviceDetail", Storage="_RemittanceAdvice", ThisKey="RemittanceAdviceId", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public RemittanceAdvice RemittanceAdvice
		{
			get
			{
				return this._RemittanceAdvice.Entity;
			}
			set
			{
				// The old parent is read before anything changes, so it can still be detached
				// after the reference moves.
				RemittanceAdvice previousValue = this._RemittanceAdvice.Entity;
				// The second test makes the first assignment run even when it matches the empty
				// reference. Setting null on a fresh detail enters here, marks the reference as
				// assigned and resets the key, after which RemittanceAdviceId can no longer be set
				// directly.
				if (((previousValue != value) 
							|| (this._RemittanceAdvice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this detail from the old
						// parent's collection. Any call back into this setter with null during
						// that removal then finds no previous parent and an assigned reference, so
						// it does nothing instead of recursing.
						this._RemittanceAdvice.Entity = null;
						previousValue.RemittanceAdviceDetails.Remove(this);
					}
					// The new parent is stored before it is told about this detail, so a call back
					// with that same parent sees nothing to change and stops.
					this._RemittanceAdvice.Entity = value;
					if ((value != null))
					{
						value.RemittanceAdviceDetails.Add(this);
						// The key goes straight into the field, because the RemittanceAdviceId
						// setter would throw now that the reference is assigned. For a parent
						// whose Id is X, RemittanceAdviceId reads X right after this line, before
						// any submit.
						this._RemittanceAdviceId = value.Id;
					}
					else
					{
						// With no parent, the key returns to its default; because of DeleteOnNull,
						// the row is then due for deletion at submit.
						this._RemittanceAdviceId = default(System.Guid);
					}
					this.SendPropertyChanged("RemittanceAdvice");
				}
			}
		}
		
		/// <summary>
		/// With no subscriber on either event, the Send methods below do nothing, so setters still
		/// work on objects outside a DataContext.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can add work around each notification. Every setter calls this
		/// before assigning and calls SendPropertyChanged after.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object per call carries the name, such as "DocumentDate". The association
		/// setters pass the navigation property's name, not the key's, even though they also change
		/// the key field.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Holds commission figures for one tax invoice as three fixed description and amount pairs.
	/// Its Id is both its primary key and the foreign key to RemittanceAdviceTaxInvoice.Id, so the
	/// two rows form a one-to-one pair sharing a key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RemittanceAdviceOldTaxInvoice")]
	public class RemittanceAdviceOldTaxInvoice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name args, reused for every PropertyChanging raised by this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _InvoiceNumber;
		
		private string _CommissionDeductedDesciption;
		
		private System.Nullable<decimal> _CommissionDeducted;
		
		private string _VatOnCommissionDescription;
		
		private System.Nullable<decimal> _VatOnCommission;
		
		private string _InclCommissionDeductedRADescription;
		
		private System.Nullable<decimal> _InclCommissionDeductedRA;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private System.Nullable<System.DateTime> _CreatedAt;
		
		/// <summary>
		/// The tax invoice this row is paired with; loading or assigning it locks the Id against
		/// direct changes.
		/// </summary>
		private EntityRef<RemittanceAdviceTaxInvoice> _RemittanceAdviceTaxInvoice;
		
		public RemittanceAdviceOldTaxInvoice()
		{
			// Starts empty, so Id can be set directly until the invoice reference is touched.
			this._RemittanceAdviceTaxInvoice = default(EntityRef<RemittanceAdviceTaxInvoice>);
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
					// Because the primary key doubles as the foreign key, Id cannot change
					// directly once the invoice reference is loaded or assigned; assigning
					// RemittanceAdviceTaxInvoice sets it instead.
					if (this._RemittanceAdviceTaxInvoice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL mean the column refuses null, yet a new object starts with
		/// null here and the setter accepts null, so InvoiceNumber must be given before the row is
		/// inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="VarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string InvoiceNumber
		{
			get
			{
				return this._InvoiceNumber;
			}
			set
			{
				if ((this._InvoiceNumber != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
				}
			}
		}
		
		/// <summary>
		/// Each amount column has a description column next to it; only their names pair them, and
		/// either may be null without the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommissionDeductedDesciption", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string CommissionDeductedDesciption
		{
			get
			{
				return this._CommissionDeductedDesciption;
			}
			set
			{
				if ((this._CommissionDeductedDesciption != value))
				{
					this.SendPropertyChanging();
					this._CommissionDeductedDesciption = value;
					this.SendPropertyChanged("CommissionDeductedDesciption");
				}
			}
		}
		
		/// <summary>
		/// Nullable decimal with two places in the column; null and 0 are distinct and switching
		/// between them raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommissionDeducted", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CommissionDeducted
		{
			get
			{
				return this._CommissionDeducted;
			}
			set
			{
				if ((this._CommissionDeducted != value))
				{
					this.SendPropertyChanging();
					this._CommissionDeducted = value;
					this.SendPropertyChanged("CommissionDeducted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatOnCommissionDescription", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string VatOnCommissionDescription
		{
			get
			{
				return this._VatOnCommissionDescription;
			}
			set
			{
				if ((this._VatOnCommissionDescription != value))
				{
					this.SendPropertyChanging();
					this._VatOnCommissionDescription = value;
					this.SendPropertyChanged("VatOnCommissionDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatOnCommission", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> VatOnCommission
		{
			get
			{
				return this._VatOnCommission;
			}
			set
			{
				if ((this._VatOnCommission != value))
				{
					this.SendPropertyChanging();
					this._VatOnCommission = value;
					this.SendPropertyChanged("VatOnCommission");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InclCommissionDeductedRADescription", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string InclCommissionDeductedRADescription
		{
			get
			{
				return this._InclCommissionDeductedRADescription;
			}
			set
			{
				if ((this._InclCommissionDeductedRADescription != value))
				{
					this.SendPropertyChanging();
					this._InclCommissionDeductedRADescription = value;
					this.SendPropertyChanged("InclCommissionDeductedRADescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InclCommissionDeductedRA", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> InclCommissionDeductedRA
		{
			get
			{
				return this._InclCommissionDeductedRA;
			}
			set
			{
				if ((this._InclCommissionDeductedRA != value))
				{
					this.SendPropertyChanging();
					this._InclCommissionDeductedRA = value;
					this.SendPropertyChanged("InclCommissionDeductedRA");
				}
			}
		}
		
		/// <summary>
		/// Row version filled and read back by the database after each write; LINQ to SQL compares
		/// it on update and delete to detect rows changed since they were read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		/// <summary>
		/// No DbType or UpdateCheck is given, so defaults apply, and the value set here is the
		/// value inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedAt")]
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
					this.SendPropertyChanging();
					this._CreatedAt = value;
					this.SendPropertyChanged("CreatedAt");
				}
			}
		}
		
		/// <summary>
		/// The key-holding side of the one-to-one link. ThisKey and OtherKey are both Id, so
		/// assigning an invoice overwrites this row's primary key with the invoice's Id, and
		/// DeleteOnNull makes clearing the link mark this row for deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RemittanceAdviceTaxInvoice_RemittanceAdviceOldTaxInvoice", Storage="_RemittanceAdviceTaxInvoice", ThisKey="Id", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public RemittanceAdviceTaxInvoice RemittanceAdviceTaxInvoice
		{
			get
			{
				return this._RemittanceAdviceTaxInvoice.Entity;
			}
			set
			{
				// Captured before any change so the old invoice can be told to let go of this row.
				RemittanceAdviceTaxInvoice previousValue = this._RemittanceAdviceTaxInvoice.Entity;
				if (((previousValue != value) 
							|| (this._RemittanceAdviceTaxInvoice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RemittanceAdviceTaxInvoice.Entity = null;
						// Unlinking: this reference is cleared first, then the old invoice's
						// setter clears its side and calls back here with null. That call finds no
						// previous invoice and an assigned reference, so it returns at once.
						previousValue.RemittanceAdviceOldTaxInvoice = null;
					}
					this._RemittanceAdviceTaxInvoice.Entity = value;
					if ((value != null))
					{
						// Storing the new invoice before telling it matters: its setter calls back
						// with itself, and that call sees the same invoice and stops. If the
						// invoice already had another old row, its setter first detaches that row,
						// which resets that row's Id and, through DeleteOnNull, marks it for
						// deletion.
						value.RemittanceAdviceOldTaxInvoice = this;
						// Written to the field, not through Id, whose setter would throw now; an
						// invoice with Id Y leaves this row's Id reading Y.
						this._Id = value.Id;
					}
					else
					{
						// Unlinked, the primary key returns to its default and the row is left for
						// deletion at submit.
						this._Id = default(System.Guid);
					}
					this.SendPropertyChanged("RemittanceAdviceTaxInvoice");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	}
	
	/// <summary>
	/// A tax line that can be linked to a tax invoice, a tax credit note, or both, through two
	/// nullable keys. Each key is kept by its own association property, independently of the other.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RemittanceAdviceOtherTax")]
	public class RemittanceAdviceOtherTax : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		/// <summary>
		/// Nullable, so a tax line need not belong to any invoice; the name is used exactly as it
		/// stands in the mapping.
		/// </summary>
		private System.Nullable<System.Guid> _RemittanceAdviceTaxInvocieId;
		
		private System.Nullable<System.Guid> _RemittanceAdviceTaxCreditNoteId;
		
		private string _TotalDescription;
		
		private System.Nullable<decimal> _Amount;
		
		/// <summary>
		/// The version column of this table; here the property is spelled TimeStamp, not Timestamp
		/// as in the other classes.
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;
		
		private System.Nullable<System.DateTime> _CreatedAt;
		
		private EntityRef<RemittanceAdviceTaxCreditNote> _RemittanceAdviceTaxCreditNote;
		
		private EntityRef<RemittanceAdviceTaxInvoice> _RemittanceAdviceTaxInvoice;
		
		public RemittanceAdviceOtherTax()
		{
			// Both references start empty, so either key can be set directly until its own
			// reference is touched.
			this._RemittanceAdviceTaxCreditNote = default(EntityRef<RemittanceAdviceTaxCreditNote>);
			this._RemittanceAdviceTaxInvoice = default(EntityRef<RemittanceAdviceTaxInvoice>);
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemittanceAdviceTaxInvocieId", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.Guid> RemittanceAdviceTaxInvocieId
		{
			get
			{
				return this._RemittanceAdviceTaxInvocieId;
			}
			set
			{
				if ((this._RemittanceAdviceTaxInvocieId != value))
				{
					// Locked once the invoice reference is loaded or assigned, just as the credit
					// note key is below; the other key stays settable.
					if (this._RemittanceAdviceTaxInvoice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RemittanceAdviceTaxInvocieId = value;
					this.SendPropertyChanged("RemittanceAdviceTaxInvocieId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemittanceAdviceTaxCreditNoteId", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.Guid> RemittanceAdviceTaxCreditNoteId
		{
			get
			{
				return this._RemittanceAdviceTaxCreditNoteId;
			}
			set
			{
				if ((this._RemittanceAdviceTaxCreditNoteId != value))
				{
					if (this._RemittanceAdviceTaxCreditNote.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RemittanceAdviceTaxCreditNoteId = value;
					this.SendPropertyChanged("RemittanceAdviceTaxCreditNoteId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDescription", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string TotalDescription
		{
			get
			{
				return this._TotalDescription;
			}
			set
			{
				if ((this._TotalDescription != value))
				{
					this.SendPropertyChanging();
					this._TotalDescription = value;
					this.SendPropertyChanged("TotalDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// Database-written row version, read back after each insert and update and compared when
		/// this row is updated or deleted.
		/// </summary>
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
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedAt")]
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
					this.SendPropertyChanging();
					this._CreatedAt = value;
					this.SendPropertyChanged("CreatedAt");
				}
			}
		}
		
		/// <summary>
		/// Neither link here has DeleteOnNull or a cascade rule, so clearing a reference leaves the
		/// row in place with a null key instead of deleting it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RemittanceAdviceTaxCreditNote_RemittanceAdviceOtherTax", Storage="_RemittanceAdviceTaxCreditNote", ThisKey="RemittanceAdviceTaxCreditNoteId", OtherKey="Id", IsForeignKey=true)]
		public RemittanceAdviceTaxCreditNote RemittanceAdviceTaxCreditNote
		{
			get
			{
				return this._RemittanceAdviceTaxCreditNote.Entity;
			}
			set
			{
				// Read before the change so the old note's set can be told to drop this row.
				RemittanceAdviceTaxCreditNote previousValue = this._RemittanceAdviceTaxCreditNote.Entity;
				if (((previousValue != value) 
							|| (this._RemittanceAdviceTaxCreditNote.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first, so the note's detach callback, which sets this property
						// to null, finds nothing to undo.
						this._RemittanceAdviceTaxCreditNote.Entity = null;
						previousValue.RemittanceAdviceOtherTaxes.Remove(this);
					}
					this._RemittanceAdviceTaxCreditNote.Entity = value;
					if ((value != null))
					{
						// Adding to the note's set runs its attach callback, which assigns this
						// property back to the same note. The reference was stored on the line
						// above, so that call changes nothing.
						value.RemittanceAdviceOtherTaxes.Add(this);
						this._RemittanceAdviceTaxCreditNoteId = value.Id;
					}
					else
					{
						// The default of a nullable Guid is null, so the key column gets NULL,
						// which it allows, and the row stays.
						this._RemittanceAdviceTaxCreditNoteId = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("RemittanceAdviceTaxCreditNote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RemittanceAdviceTaxInvoice_RemittanceAdviceOtherTax", Storage="_RemittanceAdviceTaxInvoice", ThisKey="RemittanceAdviceTaxInvocieId", OtherKey="Id", IsForeignKey=true)]
		public RemittanceAdviceTaxInvoice RemittanceAdviceTaxInvoice
		{
			get
			{
				return this._RemittanceAdviceTaxInvoice.Entity;
			}
			set
			{
				RemittanceAdviceTaxInvoice previousValue = this._RemittanceAdviceTaxInvoice.Entity;
				if (((previousValue != value) 
							|| (this._RemittanceAdviceTaxInvoice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing before removal lets the invoice's detach callback, which
						// assigns null here, return without further work.
						this._RemittanceAdviceTaxInvoice.Entity = null;
						previousValue.RemittanceAdviceOtherTaxes.Remove(this);
					}
					this._RemittanceAdviceTaxInvoice.Entity = value;
					if ((value != null))
					{
						value.RemittanceAdviceOtherTaxes.Add(this);
						// The invoice's Id goes into the key field directly, so the key and
						// reference agree before submit.
						this._RemittanceAdviceTaxInvocieId = value.Id;
					}
					else
					{
						// As with the credit note link, an unlinked row keeps existing with a null
						// invoice key.
						this._RemittanceAdviceTaxInvocieId = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("RemittanceAdviceTaxInvoice");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	}
	
	/// <summary>
	/// A total other than the payment, such as a deduction, listed under the details of one advice.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RemittanceAdviceOtherTotal")]
	public class RemittanceAdviceOtherTotal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused empty-name args; listeners learn which member changed only from PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Guid _RemittanceAdviceId;
		
		private string _TotalDescription;
		
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<System.DateTime> _CreatedAt;
		
		/// <summary>
		/// The parent advice; once it is loaded or assigned, the key below can change only through
		/// the RemittanceAdvice property.
		/// </summary>
		private EntityRef<RemittanceAdvice> _RemittanceAdvice;
		
		public RemittanceAdviceOtherTotal()
		{
			this._RemittanceAdvice = default(EntityRef<RemittanceAdvice>);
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemittanceAdviceId", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid RemittanceAdviceId
		{
			get
			{
				return this._RemittanceAdviceId;
			}
			set
			{
				if ((this._RemittanceAdviceId != value))
				{
					// Throws once the parent reference is loaded or assigned, so the key and
					// reference never point at different advices.
					if (this._RemittanceAdvice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RemittanceAdviceId = value;
					this.SendPropertyChanged("RemittanceAdviceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDescription", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string TotalDescription
		{
			get
			{
				return this._TotalDescription;
			}
			set
			{
				if ((this._TotalDescription != value))
				{
					this.SendPropertyChanging();
					this._TotalDescription = value;
					this.SendPropertyChanged("TotalDescription");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a total with no figure stays distinct from a zero one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// Defaults apply for type and update check; the value given is the value inserted, and it
		/// is not refreshed afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedAt")]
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
					this.SendPropertyChanging();
					this._CreatedAt = value;
					this.SendPropertyChanged("CreatedAt");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull marks this total for deletion when its advice reference is cleared, so a
		/// total cannot be kept without an advice.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RemittanceAdvice_RemittanceAdviceOtherTotal", Storage="_RemittanceAdvice", ThisKey="RemittanceAdviceId", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public RemittanceAdvice RemittanceAdvice
		{
			get
			{
				return this._RemittanceAdvice.Entity;
			}
			set
			{
				RemittanceAdvice previousValue = this._RemittanceAdvice.Entity;
				// A repeat assignment of the held advice is skipped, unless nothing has been
				// loaded or assigned yet.
				if (((previousValue != value) 
							|| (this._RemittanceAdvice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal so that a call back with null during removal ends
						// at once.
						this._RemittanceAdvice.Entity = null;
						previousValue.RemittanceAdviceOtherTotals.Remove(this);
					}
					this._RemittanceAdvice.Entity = value;
					if ((value != null))
					{
						value.RemittanceAdviceOtherTotals.Add(this);
						// The key field follows the parent's Id; the key setter is not used
						// because it would throw here.
						this._RemittanceAdviceId = value.Id;
					}
					else
					{
						this._RemittanceAdviceId = default(System.Guid);
					}
					this.SendPropertyChanged("RemittanceAdvice");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	}
	
	/// <summary>
	/// A tax credit note issued with an advice; its other taxes point at it through RemittanceAdviceTaxCreditNoteId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RemittanceAdviceTaxCreditNote")]
	public class RemittanceAdviceTaxCreditNote : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Empty-name args shared by all credit notes for PropertyChanging.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Guid _RemittanceAdviceId;
		
		private string _CreditNoteNumber;
		
		private System.Nullable<System.DateTime> _CreatedAt;
		
		/// <summary>
		/// The other-tax rows of this note; changes to the set are passed on to each row's
		/// reference through the callbacks wired in the constructor.
		/// </summary>
		private EntitySet<RemittanceAdviceOtherTax> _RemittanceAdviceOtherTaxes;
		
		private EntityRef<RemittanceAdvice> _RemittanceAdvice;
		
		public RemittanceAdviceTaxCreditNote()
		{
			// The callbacks run when an item is added to or removed from the set: attach points
			// the tax row at this note, and detach clears that pointer, so editing either side
			// keeps RemittanceAdviceTaxCreditNoteId in step.
			this._RemittanceAdviceOtherTaxes = new EntitySet<RemittanceAdviceOtherTax>(new Action<RemittanceAdviceOtherTax>(this.attach_RemittanceAdviceOtherTaxes), new Action<RemittanceAdviceOtherTax>(this.detach_RemittanceAdviceOtherTaxes));
			this._RemittanceAdvice = default(EntityRef<RemittanceAdvice>);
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemittanceAdviceId", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid RemittanceAdviceId
		{
			get
			{
				return this._RemittanceAdviceId;
			}
			set
			{
				if ((this._RemittanceAdviceId != value))
				{
					// Once the advice is loaded or assigned, moving the note to another advice
					// goes through the RemittanceAdvice property only.
					if (this._RemittanceAdvice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RemittanceAdviceId = value;
					this.SendPropertyChanged("RemittanceAdviceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditNoteNumber", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string CreditNoteNumber
		{
			get
			{
				return this._CreditNoteNumber;
			}
			set
			{
				if ((this._CreditNoteNumber != value))
				{
					this.SendPropertyChanging();
					this._CreditNoteNumber = value;
					this.SendPropertyChanged("CreditNoteNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedAt")]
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
					this.SendPropertyChanging();
					this._CreatedAt = value;
					this.SendPropertyChanged("CreatedAt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RemittanceAdviceTaxCreditNote_RemittanceAdviceOtherTax", Storage="_RemittanceAdviceOtherTaxes", ThisKey="Id", OtherKey="RemittanceAdviceTaxCreditNoteId")]
		public EntitySet<RemittanceAdviceOtherTax> RemittanceAdviceOtherTaxes
		{
			get
			{
				return this._RemittanceAdviceOtherTaxes;
			}
			set
			{
				// Assign fills the existing set from the given items instead of swapping in the
				// given object, so the attach and detach callbacks keep running for each item.
				this._RemittanceAdviceOtherTaxes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RemittanceAdvice_RemittanceAdviceTaxCreditNote", Storage="_RemittanceAdvice", ThisKey="RemittanceAdviceId", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public RemittanceAdvice RemittanceAdvice
		{
			get
			{
				return this._RemittanceAdvice.Entity;
			}
			set
			{
				RemittanceAdvice previousValue = this._RemittanceAdvice.Entity;
				// The usual guard: skip when the same advice is already held and the reference has
				// been touched.
				if (((previousValue != value) 
							|| (this._RemittanceAdvice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RemittanceAdvice.Entity = null;
						// Cleared first, so any call back with null ends at once instead of
						// recursing.
						previousValue.RemittanceAdviceTaxCreditNotes.Remove(this);
					}
					this._RemittanceAdvice.Entity = value;
					if ((value != null))
					{
						value.RemittanceAdviceTaxCreditNotes.Add(this);
						// The advice's Id is copied into the key field because the key setter
						// would throw now.
						this._RemittanceAdviceId = value.Id;
					}
					else
					{
						this._RemittanceAdviceId = default(System.Guid);
					}
					this.SendPropertyChanged("RemittanceAdvice");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
		
		private void attach_RemittanceAdviceOtherTaxes(RemittanceAdviceOtherTax entity)
		{
			// The note reports itself as changing before the child's reference moves, so the
			// DataContext sees both objects as touched.
			this.SendPropertyChanging();
			// The child's setter copies this note's Id into its key; for a note with Id N, the
			// child's RemittanceAdviceTaxCreditNoteId becomes N.
			entity.RemittanceAdviceTaxCreditNote = this;
		}
		
		private void detach_RemittanceAdviceOtherTaxes(RemittanceAdviceOtherTax entity)
		{
			this.SendPropertyChanging();
			// The child's key becomes null; with no DeleteOnNull on that link, the row survives,
			// belonging to no credit note.
			entity.RemittanceAdviceTaxCreditNote = null;
		}
	}
	
	/// <summary>
	/// A tax invoice issued with an advice. A new advice lists its other taxes; a legacy one has at most one old tax invoice row, which shares this Id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RemittanceAdviceTaxInvoice")]
	public class RemittanceAdviceTaxInvoice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name args for every PropertyChanging this invoice raises.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Guid _RemittanceAdviceId;
		
		private string _InvoiceNumber;
		
		/// <summary>
		/// Other-tax rows linked to this invoice through RemittanceAdviceTaxInvocieId; the set's
		/// callbacks keep those rows' references and keys in step.
		/// </summary>
		private EntitySet<RemittanceAdviceOtherTax> _RemittanceAdviceOtherTaxes;
		
		/// <summary>
		/// The paired old tax invoice row, if any; this side holds no key field for it.
		/// </summary>
		private EntityRef<RemittanceAdviceOldTaxInvoice> _RemittanceAdviceOldTaxInvoice;
		
		private EntityRef<RemittanceAdvice> _RemittanceAdvice;
		
		public RemittanceAdviceTaxInvoice()
		{
			// The constructor wires attach and detach so that adding or removing tax rows also
			// updates each row's reference.
			this._RemittanceAdviceOtherTaxes = new EntitySet<RemittanceAdviceOtherTax>(new Action<RemittanceAdviceOtherTax>(this.attach_RemittanceAdviceOtherTaxes), new Action<RemittanceAdviceOtherTax>(this.detach_RemittanceAdviceOtherTaxes));
			this._RemittanceAdviceOldTaxInvoice = default(EntityRef<RemittanceAdviceOldTaxInvoice>);
			this._RemittanceAdvice = default(EntityRef<RemittanceAdvice>);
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemittanceAdviceId", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid RemittanceAdviceId
		{
			get
			{
				return this._RemittanceAdviceId;
			}
			set
			{
				if ((this._RemittanceAdviceId != value))
				{
					// Throws once the advice reference is loaded or assigned; reassigning the
					// advice goes through RemittanceAdvice instead.
					if (this._RemittanceAdvice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RemittanceAdviceId = value;
					this.SendPropertyChanged("RemittanceAdviceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string InvoiceNumber
		{
			get
			{
				return this._InvoiceNumber;
			}
			set
			{
				if ((this._InvoiceNumber != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RemittanceAdviceTaxInvoice_RemittanceAdviceOtherTax", Storage="_RemittanceAdviceOtherTaxes", ThisKey="Id", OtherKey="RemittanceAdviceTaxInvocieId")]
		public EntitySet<RemittanceAdviceOtherTax> RemittanceAdviceOtherTaxes
		{
			get
			{
				return this._RemittanceAdviceOtherTaxes;
			}
			set
			{
				// Assign keeps the same set object and routes every added or removed row through
				// the callbacks below.
				this._RemittanceAdviceOtherTaxes.Assign(value);
			}
		}
		
		/// <summary>
		/// The side of the one-to-one link that holds no key: the old tax invoice row carries this
		/// invoice's Id, and its own setter copies it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RemittanceAdviceTaxInvoice_RemittanceAdviceOldTaxInvoice", Storage="_RemittanceAdviceOldTaxInvoice", ThisKey="Id", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public RemittanceAdviceOldTaxInvoice RemittanceAdviceOldTaxInvoice
		{
			get
			{
				return this._RemittanceAdviceOldTaxInvoice.Entity;
			}
			set
			{
				// Read before the change so the previous old row can be unlinked.
				RemittanceAdviceOldTaxInvoice previousValue = this._RemittanceAdviceOldTaxInvoice.Entity;
				if (((previousValue != value) 
							|| (this._RemittanceAdviceOldTaxInvoice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old row's setter runs; its call back
						// here with null finds no previous value and returns.
						this._RemittanceAdviceOldTaxInvoice.Entity = null;
						previousValue.RemittanceAdviceTaxInvoice = null;
					}
					this._RemittanceAdviceOldTaxInvoice.Entity = value;
					if ((value != null))
					{
						// The new row is stored first, so its call back here with this invoice
						// sees the same value and does nothing; that call also writes this Id into
						// the old row.
						value.RemittanceAdviceTaxInvoice = this;
					}
					this.SendPropertyChanged("RemittanceAdviceOldTaxInvoice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RemittanceAdvice_RemittanceAdviceTaxInvoice", Storage="_RemittanceAdvice", ThisKey="RemittanceAdviceId", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public RemittanceAdvice RemittanceAdvice
		{
			get
			{
				return this._RemittanceAdvice.Entity;
			}
			set
			{
				RemittanceAdvice previousValue = this._RemittanceAdvice.Entity;
				// Skipped for a repeat of the held advice, unless the reference is still
				// untouched.
				if (((previousValue != value) 
							|| (this._RemittanceAdvice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RemittanceAdvice.Entity = null;
						previousValue.RemittanceAdviceTaxInvoices.Remove(this);
					}
					this._RemittanceAdvice.Entity = value;
					if ((value != null))
					{
						value.RemittanceAdviceTaxInvoices.Add(this);
						// The key field takes the advice's Id, so the key and reference agree
						// before submit.
						this._RemittanceAdviceId = value.Id;
					}
					else
					{
						this._RemittanceAdviceId = default(System.Guid);
					}
					this.SendPropertyChanged("RemittanceAdvice");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
		
		private void attach_RemittanceAdviceOtherTaxes(RemittanceAdviceOtherTax entity)
		{
			// The invoice is reported as changing before the tax row's reference is pointed at it.
			this.SendPropertyChanging();
			// The tax row's setter copies this invoice's Id into its key and, because the
			// reference is stored first, its own add back to this set ends without repeating.
			entity.RemittanceAdviceTaxInvoice = this;
		}
		
		private void detach_RemittanceAdviceOtherTaxes(RemittanceAdviceOtherTax entity)
		{
			this.SendPropertyChanging();
			// The tax row is kept with a null invoice key, since its link carries no DeleteOnNull.
			entity.RemittanceAdviceTaxInvoice = null;
		}
	}
	
	/// <summary>
	/// The payment total of an advice.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RemittanceAdviceTotalPayment")]
	public class RemittanceAdviceTotalPayment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name, reused for all PropertyChanging
		/// events here.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		/// <summary>
		/// Foreign key to the advice; the RemittanceAdvice setter writes this field directly.
		/// </summary>
		private System.Guid _RemittanceAdviceId;
		
		private EntityRef<RemittanceAdvice> _RemittanceAdvice;
		
		public RemittanceAdviceTotalPayment()
		{
			this._RemittanceAdvice = default(EntityRef<RemittanceAdvice>);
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemittanceAdviceId", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid RemittanceAdviceId
		{
			get
			{
				return this._RemittanceAdviceId;
			}
			set
			{
				if ((this._RemittanceAdviceId != value))
				{
					// Locked once the advice reference is loaded or assigned, which keeps key and
					// reference from disagreeing.
					if (this._RemittanceAdvice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RemittanceAdviceId = value;
					this.SendPropertyChanged("RemittanceAdviceId");
				}
			}
		}
		
		/// <summary>
		/// Only a key and the advice link are mapped, so the row records just its membership in an
		/// advice; clearing the link marks it for deletion through DeleteOnNull.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RemittanceAdvice_RemittanceAdviceTotalPayment", Storage="_RemittanceAdvice", ThisKey="RemittanceAdviceId", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public RemittanceAdvice RemittanceAdvice
		{
			get
			{
				return this._RemittanceAdvice.Entity;
			}
			set
			{
				RemittanceAdvice previousValue = this._RemittanceAdvice.Entity;
				if (((previousValue != value) 
							|| (this._RemittanceAdvice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RemittanceAdvice.Entity = null;
						// The reference is cleared before removing this payment from the old
						// advice, so any call back with null ends at once.
						previousValue.RemittanceAdviceTotalPayments.Remove(this);
					}
					this._RemittanceAdvice.Entity = value;
					if ((value != null))
					{
						value.RemittanceAdviceTotalPayments.Add(this);
						// The advice's Id is copied straight into the key field, since the key
						// setter would throw now that the reference is assigned.
						this._RemittanceAdviceId = value.Id;
					}
					else
					{
						this._RemittanceAdviceId = default(System.Guid);
					}
					this.SendPropertyChanged("RemittanceAdvice");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	}
}
#pragma warning restore 1591
