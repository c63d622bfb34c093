/*
 * Gives derived data-access services one accessor returning the shared iBATIS SqlMapper singleton.
 */
using IBatisNet.DataMapper;

namespace DaoProvider
{
	public abstract class AbstractDaoService
	{
		#region Constructor

		protected AbstractDaoService()
		{
		}
		#endregion

		#region Mapper retrieve

		protected SqlMapper GetMapper()
		{
			return Mapper.Instance();
		}
		#endregion
	}
}
