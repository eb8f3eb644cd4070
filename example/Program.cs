/*
 * Runs the SELECT given as the second argument on MariaDB and prints, property by property, each
 * entity that the list class named by the first argument builds from the reader. The class is
 * looked up in the Evlatia.Entities namespace of the assembly holding Proveedores and must
 * implement IEntityList. Without exactly two arguments, or without such a class, Main returns 2.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using Evlatia.Entities;
using MySqlConnector;
using Zeion.Entities;

namespace Evlatia.Example
{
	/// <summary>
	/// Hace la parte del llamador: ejecuta una consulta en MariaDB, entrega su data reader a una
	/// clase de listado de Evlatia.Entities e imprime cada entidad.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			Type list = args.Length == 2 ? typeof(Proveedores).Assembly.GetType("Evlatia.Entities." + args[0]) : null;
			if (list == null || !typeof(IEntityList).IsAssignableFrom(list))
			{
				Console.Error.WriteLine("Uso: <List> \"<SELECT ...>\", donde <List> es una clase de listado de Evlatia.Entities, como Proveedores.");
				return 2;
			}

			string connectionString = Environment.GetEnvironmentVariable("EVLATIA_DB")
				?? "Server=/run/mysqld/mysqld.sock;Protocol=Unix;User ID=root";
			using (MySqlConnection connection = new MySqlConnection(connectionString))
			{
				connection.Open();
				using (MySqlCommand command = new MySqlCommand(args[1], connection))
				using (IDataReader reader = command.ExecuteReader())
				{
					string separator = "";
					// The list is built while the reader is still open. Activator calls the
					// class's constructor that takes an IDataReader and throws if the class has
					// none.
					foreach (object entity in (IEnumerable)Activator.CreateInstance(list, reader))
					{
						Console.Write(separator);
						foreach (PropertyInfo property in entity.GetType().GetProperties())
							Console.WriteLine("{0} = {1}", property.Name, property.GetValue(entity));
						// This is set only after the first entity, so blank lines fall between
						// entities and never before the first one.
						separator = Environment.NewLine;
					}
				}
			}

			return 0;
		}
	}
}
