// Stand-in for the iBATIS.NET DataMapper, which no registry here serves: the members src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using MySqlConnector;

namespace IBatisNet.DataMapper
{
	public class Mapper
	{
		private static SqlMapper m_objInstance = null;

		/// <summary>
		/// The one SqlMapper, built from SqlMap.config in the application's base directory.
		/// </summary>
		public static SqlMapper Instance()
		{
			if (m_objInstance == null)
			{
				m_objInstance = new SqlMapper(AppDomain.CurrentDomain.BaseDirectory);
			}
			return m_objInstance;
		}
	}

	public class SqlMapper
	{
		#region Member Variable
		private string m_strConnection = null;
		/// <summary>
		/// Statements and parameter maps of every sql map, by id.
		/// </summary>
		private Dictionary<string, XElement> m_dicElements = new Dictionary<string, XElement>();
		#endregion

		#region Constructor
		internal SqlMapper(string p_strDirectory)
		{
			XDocument l_docConfig = XDocument.Load(Path.Combine(p_strDirectory, "SqlMap.config"));
			m_strConnection = (string)l_docConfig.Descendants("dataSource").First().Attribute("connectionString");
			foreach (XElement l_elmMap in l_docConfig.Descendants("sqlMap"))
			{
				foreach (XElement l_elmItem in XDocument.Load(Path.Combine(p_strDirectory, (string)l_elmMap.Attribute("resource"))).Root.Elements())
				{
					m_dicElements[(string)l_elmItem.Attribute("id")] = l_elmItem;
				}
			}
		}
		#endregion

		#region Statement execution

		/// <summary>
		/// Runs an insert or procedure; returns the selectKey's key or the procedure's result.
		/// </summary>
		public object Insert(string p_strStatementName, object p_objParameter)
		{
			XElement l_elmStatement = m_dicElements[p_strStatementName];
			MySqlCommand l_cmdInsert = CreateCommand(l_elmStatement, p_objParameter);
			using (MySqlConnection l_conConnection = l_cmdInsert.Connection)
			{
				object l_objResult = l_cmdInsert.ExecuteScalar();
				if (l_elmStatement.Name == "procedure")
				{
					return Convert.ChangeType(l_objResult, Type.GetType((string)l_elmStatement.Attribute("resultClass")));
				}
				XElement l_elmKey = l_elmStatement.Element("selectKey");
				if (l_elmKey == null)
				{
					return null;
				}
				PropertyInfo l_prpKey = p_objParameter.GetType().GetProperty((string)l_elmKey.Attribute("property"));
				l_objResult = Convert.ChangeType(new MySqlCommand(l_elmKey.Value, l_conConnection).ExecuteScalar(), l_prpKey.PropertyType);
				l_prpKey.SetValue(p_objParameter, l_objResult);
				return l_objResult;
			}
		}

		/// <summary>
		/// Returns a new object of the statement's resultClass for each row.
		/// </summary>
		public IList QueryForList(string p_strStatementName, object p_objParameter)
		{
			XElement l_elmStatement = m_dicElements[p_strStatementName];
			Type l_typResult = Type.GetType((string)l_elmStatement.Attribute("resultClass"));
			ArrayList l_lstResult = new ArrayList();
			using (MySqlDataReader l_rdrRows = CreateCommand(l_elmStatement, p_objParameter).ExecuteReader(CommandBehavior.CloseConnection))
			{
				while (l_rdrRows.Read())
				{
					object l_objRow = Activator.CreateInstance(l_typResult);
					for (int l_intColumn = 0; l_intColumn < l_rdrRows.FieldCount; l_intColumn++)
					{
						PropertyInfo l_prpColumn = l_typResult.GetProperty(l_rdrRows.GetName(l_intColumn));
						object l_objValue = l_rdrRows.GetValue(l_intColumn);
						if (!(l_objValue is DBNull))
						{
							l_prpColumn.SetValue(l_objRow, l_prpColumn.PropertyType == typeof(Image) ? Image.FromStream(new MemoryStream((byte[])l_objValue)) : Convert.ChangeType(l_objValue, l_prpColumn.PropertyType));
						}
					}
					l_lstResult.Add(l_objRow);
				}
			}
			return l_lstResult;
		}

		/// <summary>
		/// The first row, or null when none matches.
		/// </summary>
		public object QueryForObject(string p_strStatementName, object p_objParameter)
		{
			IList l_lstResult = QueryForList(p_strStatementName, p_objParameter);
			return l_lstResult.Count == 0 ? null : l_lstResult[0];
		}
		#endregion

		#region Command building

		/// <summary>
		/// On an open connection; binds the parameterMap's properties to the ? marks, or each #Name#
		/// to property Name (the parameter itself when it has none); an Image is bound as PNG bytes.
		/// </summary>
		private MySqlCommand CreateCommand(XElement p_elmStatement, object p_objParameter)
		{
			List<string> l_lstProperties = new List<string>();
			string l_strSql = ((XText)p_elmStatement.FirstNode).Value;
			if (p_elmStatement.Attribute("parameterMap") != null)
			{
				l_lstProperties.AddRange(m_dicElements[(string)p_elmStatement.Attribute("parameterMap")].Elements().Select(e => (string)e.Attribute("property")));
			}
			else
			{
				l_strSql = Regex.Replace(l_strSql, "#(\\w+)#", m => { l_lstProperties.Add(m.Groups[1].Value); return "?"; });
			}
			MySqlCommand l_cmdCommand = new MySqlCommand(l_strSql, new MySqlConnection(m_strConnection));
			l_cmdCommand.Connection.Open();
			if (p_elmStatement.Name == "procedure")
			{
				l_cmdCommand.CommandType = CommandType.StoredProcedure;
			}
			foreach (string l_strProperty in l_lstProperties)
			{
				PropertyInfo l_prpParameter = p_objParameter.GetType().GetProperty(l_strProperty);
				object l_objValue = l_prpParameter == null ? p_objParameter : l_prpParameter.GetValue(p_objParameter);
				if (l_objValue is Image)
				{
					MemoryStream l_stmPhoto = new MemoryStream();
					((Image)l_objValue).Save(l_stmPhoto, ImageFormat.Png);
					l_objValue = l_stmPhoto.ToArray();
				}
				l_cmdCommand.Parameters.AddWithValue(l_strProperty, l_objValue);
			}
			return l_cmdCommand;
		}
		#endregion
	}
}
