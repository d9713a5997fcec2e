/*
 * Opens a connection from BD_CONEXION or a local default, writes an XML value for G1/E1/EJEMPLO,
 * prints a boolean, a text and a number read by path plus the whole text, then commits.
 */
using System;
using Dalrazo.Bd;
using Npgsql;
// Stores one section and prints what the four reads give.
using NpgsqlConnection conexion = new NpgsqlConnection(Environment.GetEnvironmentVariable("BD_CONEXION") ?? "Host=localhost;Username=postgres;Password=postgres;Database=backend");
conexion.Open();
using NpgsqlTransaction transaccion = conexion.BeginTransaction();
Param_b2x_pkg.ACTUALIZA_PARAM_STRING(transaccion, "G1", "E1", "EJEMPLO", "<p><activo>true</activo><nombre>Norte &amp; Sur</nombre><limite>1500.75</limite></p>");
Console.WriteLine("DAMEPARAM_B: " + Param_b2x_pkg.DAMEPARAM_B(transaccion, "G1", "E1", "EJEMPLO", "/p/activo"));
Console.WriteLine("DAMEPARAM_C: " + Param_b2x_pkg.DAMEPARAM_C(transaccion, "G1", "E1", "EJEMPLO", "/p/nombre"));
Console.WriteLine("DAMEPARAM_N: " + Param_b2x_pkg.DAMEPARAM_N(transaccion, "G1", "E1", "EJEMPLO", "/p/limite"));
Console.WriteLine("DAME_VALOR_STRING: " + Param_b2x_pkg.DAME_VALOR_STRING(transaccion, "G1", "E1", "EJEMPLO"));
// Disposing an uncommitted transaction rolls it back, so only this commit keeps the write.
transaccion.Commit();
