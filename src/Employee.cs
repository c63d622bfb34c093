/*
 * Carries one employee record between callers and the iBATIS mapper: EmployeeDaoService passes it
 * as the parameter object for selects and inserts and casts query results back to it. Every
 * property is a bare get/set over a private field with no validation, so nulls, empty strings and
 * out-of-range values pass through unchanged.
 */
using System;
using System.Drawing;

namespace DaoProvider
{
	public class Employee
	{
		#region Constructor
		public Employee()
		{
			
		}
		#endregion

		#region Member Variable

		/// <summary>
		/// Stays 0 until assigned; the EmployeeDaoService insert methods that take their result
		/// from this property return 0 if nothing wrote it back.
		/// </summary>
		private int m_intEmployeeID = 0;
		private string m_strLastName = null;
		private string m_strFirstName = null;
		private string m_strTitle = null;
		private string m_strTitleOfCourtesy = null;
		/// <summary>
		/// DateTime is a value type with no initializer here, so an unset birth or hire date reads
		/// as DateTime.MinValue, never null.
		/// </summary>
		private DateTime m_dteBirthDate;
		private DateTime m_dteHireDate;
		private string m_strAddress = null;
		private string m_strCity = null;
		private string m_strRegion = null;
		private string m_strPostalCode = null;
		private string m_strCountry = null;
		private string m_strHomePhone = null;
		private string m_strExtension = null;
		/// <summary>
		/// The setter stores the Image reference as given, neither copying nor disposing it, so the
		/// caller keeps ownership.
		/// </summary>
		private Image m_imgPhoto = null;
		private string m_strNotes = null;
		/// <summary>
		/// 0 is the unset value because an int cannot be null.
		/// </summary>
		private int m_intReportsTo = 0;
		/// <summary>
		/// Independent of Photo: setting one does not update the other.
		/// </summary>
		private string m_strPhotoPath = null;
		#endregion

		#region Member Property

		public int EmployeeID
		{
			set
			{
				m_intEmployeeID = value;
			}
			get
			{
				return m_intEmployeeID;
			}
		}

		public string LastName
		{
			set
			{
				m_strLastName = value;
			}
			get
			{
				return m_strLastName;
			}
		}

		public string FirstName
		{
			set
			{
				m_strFirstName = value;
			}
			get
			{
				return m_strFirstName;
			}
		}

		public string Title
		{
			set
			{
				m_strTitle = value;
			}
			get
			{
				return m_strTitle;
			}
		}

		public string TitleOfCourtesy
		{
			set
			{
				m_strTitleOfCourtesy = value;
			}
			get
			{
				return m_strTitleOfCourtesy;
			}
		}

		public DateTime BirthDate
		{
			set
			{
				m_dteBirthDate = value;
			}
			get
			{
				return m_dteBirthDate;
			}
		}

		public DateTime HireDate
		{
			set
			{
				m_dteHireDate = value;
			}
			get
			{
				return m_dteHireDate;
			}
		}
		
		public string Address
		{
			set
			{
				m_strAddress = value;
			}
			get
			{
				return m_strAddress;
			}
		}

		public string City
		{
			set
			{
				m_strCity = value;
			}
			get
			{
				return m_strCity;
			}
		}
		
		public string Region
		{
			set
			{
				m_strRegion = value;
			}
			get
			{
				return m_strRegion;
			}
		}

		public string PostalCode
		{
			set
			{
				m_strPostalCode = value;
			}
			get
			{
				return m_strPostalCode;
			}
		}

		public string Country
		{
			set
			{
				m_strCountry = value;
			}
			get
			{
				return m_strCountry;
			}
		}
		
		public string HomePhone
		{
			set
			{
				m_strHomePhone = value;
			}
			get
			{
				return m_strHomePhone;
			}
		}

		public string Extension
		{
			set
			{
				m_strExtension = value;
			}
			get
			{
				return m_strExtension;
			}
		}

		public Image Photo
		{
			set
			{
				m_imgPhoto = value;
			}
			get
			{
				return m_imgPhoto;
			}
		}
		
		public string Notes
		{
			set
			{
				m_strNotes = value;
			}
			get
			{
				return m_strNotes;
			}
		}

		/// <summary>
		/// A real value of 0 cannot be told apart from unset.
		/// </summary>
		public int ReportsTo
		{
			set
			{
				m_intReportsTo = value;
			}
			get
			{
				return m_intReportsTo;
			}
		}

		public string PhotoPath
		{
			set
			{
				m_strPhotoPath = value;
			}
			get
			{
				return m_strPhotoPath;
			}
		}
		#endregion		
	}
}
