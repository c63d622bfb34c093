/*
 * Checks EmployeeDaoService's insert and query variants against the same employee data. Each
 * insert variant's returned ID is used to read the row back with QueryWithParameterClassForObject
 * and compare it property by property. Each query variant must find the rows sharing a fresh Guid
 * last name, narrowed further when a first name is given. Unique last names keep rows from other
 * runs and tests out of the counts.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using Xunit;

namespace DaoProvider
{
	public class EmployeeDaoServiceTest
	{
		private EmployeeDaoService m_daoEmployee = new EmployeeDaoService();

		private Employee NewEmployee(string p_strLastName, string p_strFirstName)
		{
			// Every property is filled so the property-by-property comparison covers all columns;
			// the 3x2 bitmap gives a size to check after the photo's round trip.
			return new Employee { LastName = p_strLastName, FirstName = p_strFirstName, Title = "Sales", TitleOfCourtesy = "Ms.", BirthDate = new DateTime(1970, 1, 2), HireDate = new DateTime(2000, 3, 4), Address = "1 Road", City = "Town", Region = "WA", PostalCode = "98052", Country = "USA", HomePhone = "555", Extension = "12", Photo = new Bitmap(3, 2), Notes = "notes", ReportsTo = 2, PhotoPath = "photo.png" };
		}

		[Theory]
		[InlineData(0)]
		[InlineData(1)]
		[InlineData(2)]
		[InlineData(3)]
		[InlineData(4)]
		public void InsertReturnsIdOfStoredEmployee(int p_intInsert)
		{
			// The InlineData value indexes this array, so cases 0 to 4 run each insert variant
			// once; a new variant needs a matching InlineData.
			Func<Employee, int>[] l_arrInserts = { m_daoEmployee.InsertWithParameterClass, m_daoEmployee.InsertWithParameterMap1, m_daoEmployee.InsertWithParameterMap2, m_daoEmployee.InsertWithParameterMap3, m_daoEmployee.InsertWithProcdure };
			Employee l_empInserted = NewEmployee(Guid.NewGuid().ToString(), "Nancy");
			int l_intId = l_arrInserts[p_intInsert](l_empInserted);
			Employee l_empFound = m_daoEmployee.QueryWithParameterClassForObject(new Employee { EmployeeID = l_intId });
			foreach (PropertyInfo l_prpField in typeof(Employee).GetProperties())
			{
				if (l_prpField.Name != "EmployeeID" && l_prpField.Name != "Photo")
				{
					Assert.Equal(l_prpField.GetValue(l_empInserted), l_prpField.GetValue(l_empFound));
				}
			}
			// Photo is compared by size only, since the read-back is a different Image object and
			// Image equality is by reference.
			Assert.Equal(l_empInserted.Photo.Size, l_empFound.Photo.Size);
		}

		[Theory]
		[InlineData(0)]
		[InlineData(1)]
		[InlineData(2)]
		public void QueryFindsEmployeesLikeTheExample(int p_intQuery)
		{
			Func<Employee, IList>[] l_arrQueries = { m_daoEmployee.QueryWithParameterClass, m_daoEmployee.QueryWithParameterMap1, m_daoEmployee.QueryWithParameterMap2 };
			string l_strLastName = Guid.NewGuid().ToString();
			m_daoEmployee.InsertWithParameterClass(NewEmployee(l_strLastName, "Anne"));
			m_daoEmployee.InsertWithParameterClass(NewEmployee(l_strLastName, "Bob"));
			m_daoEmployee.InsertWithParameterClass(NewEmployee("Other", "Bob"));
			// Two of the three inserts share the fresh last name, so a count of 2 shows that
			// fields left unset in the example do not narrow the match; adding FirstName "Bob"
			// leaves one.
			Assert.Equal(2, l_arrQueries[p_intQuery](new Employee { LastName = l_strLastName }).Count);
			Assert.Single(l_arrQueries[p_intQuery](new Employee { LastName = l_strLastName, FirstName = "Bob" }));
		}

		[Fact]
		public void QueryForObjectGivesNullWhenNothingMatches()
		{
			Assert.Null(m_daoEmployee.QueryWithParameterClassForObject(new Employee { LastName = Guid.NewGuid().ToString() }));
		}
	}
}
