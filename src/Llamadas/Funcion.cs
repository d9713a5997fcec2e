using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
namespace Dalrazo.Bd.Llamadas {
/// <summary>
/// Crea delegados que ejecutan una rutina de la BD por su nombre
/// </summary>
public static class Funcion {
/// <summary>
/// Configuración de la llamada
/// </summary>
public class Config {
}
/// <summary>
/// Devuelve un delegado T que ejecuta la rutina de su atributo Nombre: el primer argumento es la
/// transacción, el resto de entrada pasan como parámetros y los out se leen de la primera fila.
/// </summary>
public static T Crear<T>(IDbConnection p_conexion, Config p_config = null) where T : Delegate {
MethodInfo invoke = typeof(T).GetMethod("Invoke");
ParameterExpression[] argumentos = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
ParameterExpression[] entradas = argumentos.Skip(1).Where(a => !a.IsByRef).ToArray();
ParameterExpression[] salidas = argumentos.Where(a => a.IsByRef).ToArray();
string sql = "SELECT * FROM " + typeof(T).GetCustomAttribute<NombreAttribute>().Nombre + "(" + string.Join(", ", entradas.Select(a => "@" + a.Name)) + ")";
ParameterExpression fila = Expression.Variable(typeof(object[]), "fila");
List<Expression> cuerpo = new List<Expression>();
cuerpo.Add(Expression.Assign(fila, Expression.Call(typeof(Funcion).GetMethod(nameof(Ejecutar), BindingFlags.NonPublic | BindingFlags.Static), Expression.Constant(p_conexion), argumentos[0], Expression.Constant(sql), Expression.Constant(entradas.Select(a => a.Name).ToArray()), Expression.NewArrayInit(typeof(object), entradas.Select(a => Expression.Convert(a, typeof(object)))), Expression.Constant(salidas.Select(a => a.Name).ToArray()))));
for (int i = 0; i < salidas.Length; i++) {
cuerpo.Add(Expression.Assign(salidas[i], Expression.Convert(Expression.ArrayIndex(fila, Expression.Constant(i + 1)), salidas[i].Type)));
}
if (invoke.ReturnType != typeof(void)) {
cuerpo.Add(Expression.Convert(Expression.ArrayIndex(fila, Expression.Constant(0)), invoke.ReturnType));
}
return Expression.Lambda<T>(Expression.Block(invoke.ReturnType, new[] { fila }, cuerpo), argumentos).Compile();
}
// Runs the routine and returns the first column, then the out columns by name; DBNull as null.
private static object[] Ejecutar(IDbConnection p_conexion, IDbTransaction p_transaccion, string p_sql, string[] p_nombres, object[] p_valores, string[] p_salidas) {
using (IDbCommand comando = p_conexion.CreateCommand()) {
comando.Transaction = p_transaccion;
comando.CommandText = p_sql;
for (int i = 0; i < p_nombres.Length; i++) {
IDbDataParameter parametro = comando.CreateParameter();
parametro.ParameterName = p_nombres[i];
parametro.Value = p_valores[i] ?? DBNull.Value;
comando.Parameters.Add(parametro);
}
using (IDataReader lector = comando.ExecuteReader()) {
lector.Read();
return new[] { lector.GetValue(0) }.Concat(p_salidas.Select(s => lector[s])).Select(v => v == DBNull.Value ? null : v).ToArray();
}
}
}
}
}
