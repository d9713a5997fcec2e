using System;
namespace Dalrazo.Bd.Llamadas {
/// <summary>
/// Nombre (paquete.procedimiento) de la rutina de la BD a la que se enlaza un delegado
/// </summary>
[AttributeUsage(AttributeTargets.Delegate)]
public class NombreAttribute : Attribute {
public string Nombre { get; }
public NombreAttribute(string p_nombre) {
Nombre = p_nombre;
}
}
/// <summary>
/// Marca un valor VARCHAR2 de la BD
/// </summary>
public class VARCHAR2Attribute : Attribute {
public VARCHAR2Attribute(int p_longitud = 0) {
}
}
/// <summary>
/// Marca un valor CLOB de la BD
/// </summary>
public class CLOBAttribute : Attribute {
}
/// <summary>
/// Marca un valor BOOLEAN de la BD
/// </summary>
public class BOOLEANAttribute : Attribute {
}
/// <summary>
/// Marca un valor NUMBER de la BD
/// </summary>
public class NUMBERAttribute : Attribute {
}
}
