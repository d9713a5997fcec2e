/*
 * Calls routines of a database package through typed delegates. Each public method takes the
 * connection from the given transaction, gets a delegate for the matching delegate type from
 * Funcion.Crear, then invokes it with the transaction and the arguments. Failures while creating
 * or invoking the delegate are rethrown as DalrazoException tagged with the routine name.
 * Attributes on the delegate parameters and returns mark the database types and lengths, such as
 * VARCHAR2 of 4 or 50, CLOB, BOOLEAN and NUMBER. The overload without an error output calls the
 * full one and turns a returned error message into an exception.
 */
using System;
using Dalrazo.Bd.Llamadas;
namespace Dalrazo.Bd {
/// <summary>
/// Clase (body) del paquete de la BD: PARAM_B2X_PKG
/// </summary>
public static class Param_b2x_pkg {
public static void ACTUALIZA_PARAM_STRING(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_seccion, string p_valor, out string p_mensaje_error, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
// A null transaction fails here, before either try block, so that failure is not wrapped in
// DalrazoException.
System.Data.IDbConnection conexion = p_transaccion.Connection;

__ACTUALIZA_PARAM_STRING_VVVCoV __delegado;
// Delegate creation has its own try, so a failure to build the call also carries the routine name.
// The optional config, null by default, is passed straight through.
try {
__delegado = Dalrazo.Bd.Llamadas.Funcion.Crear<__ACTUALIZA_PARAM_STRING_VVVCoV>(conexion, _p_config);
} catch (System.Exception exc) {
throw new Dalrazo.Bd.Llamadas.DalrazoException(exc.Message, "PARAM_B2X_PKG.ACTUALIZA_PARAM_STRING", exc);
}
try {
// Any failure during the call is rethrown as DalrazoException carrying the procedure name, with
// the original exception kept as the inner one.
__delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_seccion, p_valor, out p_mensaje_error);
} catch (System.Exception exc) {
throw new Dalrazo.Bd.Llamadas.DalrazoException(exc.Message, "PARAM_B2X_PKG.ACTUALIZA_PARAM_STRING", exc);
}

}
/// <summary>
/// Passes no config, so the full overload gets its default of null. A null or empty error message
/// means success and nothing is thrown. Any other text becomes the message of a DalrazoException
/// with no inner exception.
/// </summary>
public static void ACTUALIZA_PARAM_STRING(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(50)] string p_seccion, [CLOBAttribute] string p_valor) {
string p_mensaje_error;
ACTUALIZA_PARAM_STRING(p_transaccion, p_empgrupo_cod, p_emp_cod, p_seccion, p_valor, out p_mensaje_error);
if (!string.IsNullOrEmpty(p_mensaje_error)) {
throw new Dalrazo.Bd.Llamadas.DalrazoException(p_mensaje_error, "PARAM_B2X_PKG.ACTUALIZA_PARAM_STRING");
}

}
/// <summary>
/// The Nombre value gives the package routine that this delegate type is bound to. The error
/// message comes back through the out parameter rather than as an exception.
/// </summary>
[Nombre("PARAM_B2X_PKG.ACTUALIZA_PARAM_STRING")]
public delegate void __ACTUALIZA_PARAM_STRING_VVVCoV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(50)] string p_seccion, [CLOBAttribute] string p_valor, [VARCHAR2Attribute()] out string p_mensaje_error);
/// <summary>
/// Follows the same create-then-invoke pattern. The nullable bool from the delegate is returned
/// unchanged, so null reaches the caller as is.
/// </summary>
public static System.Nullable<bool> DAMEPARAM_B(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_seccion, string p_ruta, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
System.Data.IDbConnection conexion = p_transaccion.Connection;

__DAMEPARAM_B_VVVV __delegado;
try {
__delegado = Dalrazo.Bd.Llamadas.Funcion.Crear<__DAMEPARAM_B_VVVV>(conexion, _p_config);
} catch (System.Exception exc) {
throw new Dalrazo.Bd.Llamadas.DalrazoException(exc.Message, "PARAM_B2X_PKG.DAMEPARAM_B", exc);
}
System.Nullable<bool> ret;
try {
ret = __delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_seccion, p_ruta);
} catch (System.Exception exc) {
throw new Dalrazo.Bd.Llamadas.DalrazoException(exc.Message, "PARAM_B2X_PKG.DAMEPARAM_B", exc);
}
return ret;
}
/// <summary>
/// The BOOLEAN return attribute marks the database type of the value that arrives as a nullable
/// bool.
/// </summary>
[Nombre("PARAM_B2X_PKG.DAMEPARAM_B")]
[return: BOOLEANAttribute]
public delegate System.Nullable<bool> __DAMEPARAM_B_VVVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(50)] string p_seccion, [VARCHAR2Attribute()] string p_ruta);
/// <summary>
/// Same pattern, returning the string result unchanged, with the return marked as VARCHAR2.
/// </summary>
public static string DAMEPARAM_C(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_seccion, string p_ruta, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
System.Data.IDbConnection conexion = p_transaccion.Connection;

__DAMEPARAM_C_VVVV __delegado;
try {
__delegado = Dalrazo.Bd.Llamadas.Funcion.Crear<__DAMEPARAM_C_VVVV>(conexion, _p_config);
} catch (System.Exception exc) {
throw new Dalrazo.Bd.Llamadas.DalrazoException(exc.Message, "PARAM_B2X_PKG.DAMEPARAM_C", exc);
}
string ret;
try {
ret = __delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_seccion, p_ruta);
} catch (System.Exception exc) {
throw new Dalrazo.Bd.Llamadas.DalrazoException(exc.Message, "PARAM_B2X_PKG.DAMEPARAM_C", exc);
}
return ret;
}
[Nombre("PARAM_B2X_PKG.DAMEPARAM_C")]
[return: VARCHAR2Attribute()]
public delegate string __DAMEPARAM_C_VVVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(50)] string p_seccion, [VARCHAR2Attribute()] string p_ruta);
/// <summary>
/// Same pattern for a NUMBER result, which arrives as a nullable decimal and is returned without
/// conversion.
/// </summary>
public static System.Nullable<decimal> DAMEPARAM_N(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_seccion, string p_ruta, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
System.Data.IDbConnection conexion = p_transaccion.Connection;

__DAMEPARAM_N_VVVV __delegado;
try {
__delegado = Dalrazo.Bd.Llamadas.Funcion.Crear<__DAMEPARAM_N_VVVV>(conexion, _p_config);
} catch (System.Exception exc) {
throw new Dalrazo.Bd.Llamadas.DalrazoException(exc.Message, "PARAM_B2X_PKG.DAMEPARAM_N", exc);
}
System.Nullable<decimal> ret;
try {
ret = __delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_seccion, p_ruta);
} catch (System.Exception exc) {
throw new Dalrazo.Bd.Llamadas.DalrazoException(exc.Message, "PARAM_B2X_PKG.DAMEPARAM_N", exc);
}
return ret;
}
[Nombre("PARAM_B2X_PKG.DAMEPARAM_N")]
[return: NUMBERAttribute]
public delegate System.Nullable<decimal> __DAMEPARAM_N_VVVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(50)] string p_seccion, [VARCHAR2Attribute()] string p_ruta);
/// <summary>
/// Unlike the DAMEPARAM methods, this one takes no ruta argument. It looks the value up only by
/// group code, company code and section.
/// </summary>
public static string DAME_VALOR_STRING(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_seccion, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
System.Data.IDbConnection conexion = p_transaccion.Connection;

__DAME_VALOR_STRING_VVV __delegado;
try {
__delegado = Dalrazo.Bd.Llamadas.Funcion.Crear<__DAME_VALOR_STRING_VVV>(conexion, _p_config);
} catch (System.Exception exc) {
throw new Dalrazo.Bd.Llamadas.DalrazoException(exc.Message, "PARAM_B2X_PKG.DAME_VALOR_STRING", exc);
}
string ret;
try {
ret = __delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_seccion);
} catch (System.Exception exc) {
throw new Dalrazo.Bd.Llamadas.DalrazoException(exc.Message, "PARAM_B2X_PKG.DAME_VALOR_STRING", exc);
}
return ret;
}
/// <summary>
/// The return is marked CLOB, matching the CLOB-typed value parameter of ACTUALIZA_PARAM_STRING.
/// </summary>
[Nombre("PARAM_B2X_PKG.DAME_VALOR_STRING")]
[return: CLOBAttribute]
public delegate string __DAME_VALOR_STRING_VVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(50)] string p_seccion);
}
}
