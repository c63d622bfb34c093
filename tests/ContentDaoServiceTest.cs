using System;
using System.Linq;
using Xunit;

namespace DaoProvider
{
	public class ContentDaoServiceTest
	{
		private ContentDaoService m_daoContent = new ContentDaoService();

		/// <summary>
		/// Inserts two items with titles no earlier run used; returns them as read back by Query().
		/// </summary>
		private ContentObject[] InsertTwo()
		{
			string l_strTitle = Guid.NewGuid().ToString();
			for (int l_intItem = 0; l_intItem < 2; l_intItem++)
			{
				m_daoContent.Insert(new ContentObject { Title = l_strTitle + l_intItem, ContentText = "text" + l_intItem, Creator = "creator" + l_intItem });
			}
			return m_daoContent.Query().Cast<ContentObject>().Where(c => c.Title.StartsWith(l_strTitle)).OrderBy(c => c.Title).ToArray();
		}

		[Fact]
		public void InsertedItemsComeBackFromQuery()
		{
			ContentObject[] l_arrItems = InsertTwo();
			Assert.Equal(2, l_arrItems.Length);
			for (int l_intItem = 0; l_intItem < 2; l_intItem++)
			{
				Assert.True(l_arrItems[l_intItem].ID > 0);
				Assert.Equal("text" + l_intItem, l_arrItems[l_intItem].ContentText);
				Assert.Equal("creator" + l_intItem, l_arrItems[l_intItem].Creator);
			}
		}
	}
}
