/*
 * Plain data holder for one content record, used as both parameter and result object by
 * ContentDaoService; each property only reads or writes its backing field, with no checks.
 */
namespace DaoProvider
{
	public class ContentObject
	{
		#region Constructor
		public ContentObject()
		{
			
		}
		#endregion

		#region Member Variable

		/// <summary>
		/// Stays 0 until assigned, so a never-loaded object reports ID 0.
		/// </summary>
		private int m_intId = 0;
		private string m_strTitle = null;
		private string m_strContentText = null;		
		private string m_strCreator = null;
		#endregion
		#region Member Property

		public int ID
		{
			set
			{
				m_intId = value;
			}
			get
			{
				return m_intId;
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

		public string ContentText
		{
			set
			{
				m_strContentText = value;
			}
			get
			{
				return m_strContentText;
			}
		}

		public string Creator
		{
			set
			{
				m_strCreator = value;
			}
			get
			{
				return m_strCreator;
			}
		}
		#endregion	
	}
}
