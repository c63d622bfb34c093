/*
 * Wraps iBATIS mapped statements for employees: each method gets the shared mapper, runs one named
 * statement with the Employee as parameter, and returns a list, single object or key. The
 * single-object and list queries share one statement id.
 */
namespace DaoProvider
{
	public class EmployeeDaoService: AbstractDaoService
	{
		#region Query時function

		public Employee QueryWithParameterClassForObject(Employee p_dataObject)
		{
			return (Employee)GetMapper().QueryForObject("Employees_SelectWithParameterClass", p_dataObject);
		}

		public System.Collections.IList QueryWithParameterClass(Employee p_dataObject)
		{
			return GetMapper().QueryForList("Employees_SelectWithParameterClass", p_dataObject);
		}
		
		public System.Collections.IList QueryWithParameterMap1(Employee p_dataObject)
		{
			return GetMapper().QueryForList("Employees_SelectWithParameterMap1", p_dataObject);
		}

		public System.Collections.IList QueryWithParameterMap2(Employee p_dataObject)
		{
			return GetMapper().QueryForList("Employees_SelectWithParameterMap2", p_dataObject);
		}
		#endregion

		#region Insert時function

		public int InsertWithParameterClass(Employee p_dataObject)
		{
			GetMapper().Insert("Employee_InsertWithParameterClass", p_dataObject);
			// The id comes from the parameter object, not from Insert's return, so it is whatever
			// the mapped statement wrote into EmployeeID, else the caller's own value.
			return p_dataObject.EmployeeID;
		}

		public int InsertWithParameterMap1(Employee p_dataObject)
		{
			GetMapper().Insert("Employee_InsertWithParameterMap1", p_dataObject);
			return p_dataObject.EmployeeID;
		}

		public int InsertWithParameterMap2(Employee p_dataObject)
		{
			GetMapper().Insert("Employee_InsertWithParameterMap2", p_dataObject);
			return p_dataObject.EmployeeID;
		}
		
		public int InsertWithParameterMap3(Employee p_dataObject)
		{
			GetMapper().Insert("Employee_InsertWithParameterMap3", p_dataObject);
			return p_dataObject.EmployeeID;
		}
		
		public int InsertWithProcdure(Employee p_dataObject)
		{
			// Here the key is Insert's return; the unboxing cast throws when that result is null
			// or not an int.
			return (int)GetMapper().Insert("Employee_InsertWithProcedure", p_dataObject);
		}
		#endregion
	}
}
