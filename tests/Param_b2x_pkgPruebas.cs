/*
 * xUnit builds a new instance for each test: the constructor opens a connection, begins a
 * transaction and stores XML under section S, and Dispose rolls it back. Every call shares that
 * transaction, so tests see their own writes and leave none behind. Tests cover replacement, typed
 * reads by path with null for absent nodes or sections, and error wrapping.
 */
using System;
using Dalrazo.Bd;
using Dalrazo.Bd.Llamadas;
using Npgsql;
using Xunit;
namespace Dalrazo.Bd.Pruebas {
/// <summary>
/// Pruebas de Param_b2x_pkg contra la BD; cada prueba deshace su transacción
/// </summary>
public class Param_b2x_pkgPruebas : IDisposable {
/// <summary>
/// The escaped &amp;amp; lets DameparamC confirm that reads return decoded text, a &amp; b.
/// </summary>
private const string XML = "<p><si>true</si><no>false</no><t>a &amp; b</t><n>12.5</n></p>";
private readonly NpgsqlConnection conexion = new NpgsqlConnection(Environment.GetEnvironmentVariable("BD_CONEXION") ?? "Host=localhost;Username=postgres;Password=postgres;Database=backend");
private readonly NpgsqlTransaction transaccion;
public Param_b2x_pkgPruebas() {
conexion.Open();
transaccion = conexion.BeginTransaction();
Param_b2x_pkg.ACTUALIZA_PARAM_STRING(transaccion, "G1", "E1", "S", XML);
}
public void Dispose() {
transaccion.Rollback();
conexion.Dispose();
}
[Fact]
public void ActualizaParamString_guarda_y_reemplaza() {
Assert.Equal(XML, Param_b2x_pkg.DAME_VALOR_STRING(transaccion, "G1", "E1", "S"));
Param_b2x_pkg.ACTUALIZA_PARAM_STRING(transaccion, "G1", "E1", "S", "<p/>");
Assert.Equal("<p/>", Param_b2x_pkg.DAME_VALOR_STRING(transaccion, "G1", "E1", "S"));
}
[Fact]
public void ActualizaParamString_texto_no_xml() {
string mensaje;
// Given the out argument, the call puts the error text in mensaje rather than throwing; the
// overload without it must throw a DalrazoException carrying that same text.
Param_b2x_pkg.ACTUALIZA_PARAM_STRING(transaccion, "G1", "E1", "S", "no es xml", out mensaje);
Assert.False(string.IsNullOrEmpty(mensaje));
DalrazoException exc = Assert.Throws<DalrazoException>(() => Param_b2x_pkg.ACTUALIZA_PARAM_STRING(transaccion, "G1", "E1", "S", "no es xml"));
Assert.Equal(mensaje, exc.Message);
Assert.Equal("PARAM_B2X_PKG.ACTUALIZA_PARAM_STRING", exc.Procedimiento);
}
[Fact]
public void DameparamB() {
Assert.True(Param_b2x_pkg.DAMEPARAM_B(transaccion, "G1", "E1", "S", "/p/si"));
Assert.False(Param_b2x_pkg.DAMEPARAM_B(transaccion, "G1", "E1", "S", "/p/no"));
Assert.Null(Param_b2x_pkg.DAMEPARAM_B(transaccion, "G1", "E1", "S", "/p/falta"));
}
[Fact]
public void DameparamC() {
Assert.Equal("a & b", Param_b2x_pkg.DAMEPARAM_C(transaccion, "G1", "E1", "S", "/p/t"));
Assert.Null(Param_b2x_pkg.DAMEPARAM_C(transaccion, "G1", "E1", "FALTA", "/p/t"));
}
[Fact]
public void DameparamN() {
Assert.Equal(12.5m, Param_b2x_pkg.DAMEPARAM_N(transaccion, "G1", "E1", "S", "/p/n"));
Assert.Null(Param_b2x_pkg.DAMEPARAM_N(transaccion, "G1", "E1", "S", "/p/falta"));
}
[Fact]
public void Error_de_la_bd_lleva_el_procedimiento_y_la_excepcion_interna() {
// /p/t holds a & b, not a number, so the database error must arrive wrapped, naming the procedure
// and keeping the PostgresException inside.
DalrazoException exc = Assert.Throws<DalrazoException>(() => Param_b2x_pkg.DAMEPARAM_N(transaccion, "G1", "E1", "S", "/p/t"));
Assert.Equal("PARAM_B2X_PKG.DAMEPARAM_N", exc.Procedimiento);
Assert.IsType<PostgresException>(exc.InnerException);
}
}
}
