/*
 * Checks ContentDaoService by inserting two items under a fresh Guid title, so rows from earlier
 * runs never match. It then reads them back through the list query and the by-ID query.
 */
using System;
using System.Linq;
using Xunit;

namespace DaoProvider
{
	public class ContentDaoServiceTest
	{
		private ContentDaoService m_daoContent = new ContentDaoService();

		/// <summary>
		/// Inserts two items under a new title; returns them as Query() reads them back.
		/// </summary>
		private ContentObject[] InsertTwo()
		{
			string l_strTitle = Guid.NewGuid().ToString();
			m_daoContent.Insert(new ContentObject { Title = l_strTitle, ContentText = "a", Creator = "b" });
			m_daoContent.Insert(new ContentObject { Title = l_strTitle, ContentText = "c", Creator = "d" });
			// Filtering by the fresh title drops every other row, and ordering by ID lets the
			// first test expect the "a" item before the "c" item.
			return m_daoContent.Query().Cast<ContentObject>().Where(c => c.Title == l_strTitle).OrderBy(c => c.ID).ToArray();
		}

		[Fact]
		public void InsertedItemsComeBackFromQuery()
		{
			Assert.Equal("a b c d", string.Join(" ", InsertTwo().Select(c => c.ContentText + " " + c.Creator)));
		}

		[Fact]
		public void QueryByIdFindsEachItemAndNullForNone()
		{
			foreach (ContentObject l_objItem in InsertTwo())
			{
				ContentObject l_objFound = m_daoContent.Query(l_objItem.ID);
				Assert.Equal(l_objItem.Title + l_objItem.ContentText + l_objItem.Creator, l_objFound.Title + l_objFound.ContentText + l_objFound.Creator);
			}
			// ID 0 is expected to match no row, so Query(id) must give null there rather than
			// throw.
			Assert.Null(m_daoContent.Query(0));
		}
	}
}
