/*
 * Reads and writes ContentObject rows through iBATIS mapped statements, each method handing a
 * statement id and parameter to the shared mapper singleton directly.
 */
using IBatisNet.DataMapper;

namespace DaoProvider
{
	public class ContentDaoService: AbstractDaoService
	{
		#region Insert時function

		//新規登録
		public void Insert(ContentObject p_dataObject)
		{
			Mapper.Instance().Insert("ContentObject_DefaultInsert", p_dataObject);
		}
		#endregion

		#region Query時function

		/// <summary>
		/// ID指定で検索
		/// </summary>
		public ContentObject Query(int p_intId)
		{
			return (ContentObject)Mapper.Instance().QueryForObject("Content_SelectById", p_intId);
		}
		
		/// <summary>
		/// リスト化して取得
		/// </summary>
		public System.Collections.IList Query()
		{
			// A null parameter object means the default select runs with no input values.
			return Mapper.Instance().QueryForList("Content_DefaultSelect", null);
		}
		#endregion
		
	}
}
