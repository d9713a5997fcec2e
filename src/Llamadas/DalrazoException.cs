using System;
namespace Dalrazo.Bd.Llamadas {
/// <summary>
/// Error de una llamada a la BD, con el nombre del procedimiento llamado
/// </summary>
public class DalrazoException : Exception {
public string Procedimiento { get; }
public DalrazoException(string p_mensaje, string p_procedimiento, Exception p_interna = null) : base(p_mensaje, p_interna) {
Procedimiento = p_procedimiento;
}
}
}
