-- Paquete PARAM_B2X_PKG: parametros (XML) por grupo de empresas, empresa y seccion
CREATE SCHEMA IF NOT EXISTS param_b2x_pkg;
CREATE TABLE IF NOT EXISTS param_b2x_pkg.param_b2x (
empgrupo_cod varchar(4),
emp_cod varchar(4),
seccion varchar(50),
valor xml,
PRIMARY KEY (empgrupo_cod, emp_cod, seccion)
);
CREATE OR REPLACE FUNCTION param_b2x_pkg.actualiza_param_string(p_empgrupo_cod varchar, p_emp_cod varchar, p_seccion varchar, p_valor text, OUT p_mensaje_error varchar) AS $$
BEGIN
INSERT INTO param_b2x_pkg.param_b2x VALUES (p_empgrupo_cod, p_emp_cod, p_seccion, XMLPARSE(DOCUMENT p_valor))
ON CONFLICT (empgrupo_cod, emp_cod, seccion) DO UPDATE SET valor = EXCLUDED.valor;
EXCEPTION WHEN OTHERS THEN
p_mensaje_error := SQLERRM;
END;
$$ LANGUAGE plpgsql;
CREATE OR REPLACE FUNCTION param_b2x_pkg.dame_valor_string(p_empgrupo_cod varchar, p_emp_cod varchar, p_seccion varchar) RETURNS text AS $$
SELECT valor::text FROM param_b2x_pkg.param_b2x WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND seccion = p_seccion;
$$ LANGUAGE sql STABLE;
CREATE OR REPLACE FUNCTION param_b2x_pkg.dameparam_c(p_empgrupo_cod varchar, p_emp_cod varchar, p_seccion varchar, p_ruta varchar) RETURNS varchar AS $$
SELECT x.valor FROM param_b2x_pkg.param_b2x p, XMLTABLE(p_ruta PASSING p.valor COLUMNS valor varchar PATH '.') x
WHERE p.empgrupo_cod = p_empgrupo_cod AND p.emp_cod = p_emp_cod AND p.seccion = p_seccion LIMIT 1;
$$ LANGUAGE sql STABLE;
CREATE OR REPLACE FUNCTION param_b2x_pkg.dameparam_b(p_empgrupo_cod varchar, p_emp_cod varchar, p_seccion varchar, p_ruta varchar) RETURNS boolean AS $$
SELECT param_b2x_pkg.dameparam_c(p_empgrupo_cod, p_emp_cod, p_seccion, p_ruta)::boolean;
$$ LANGUAGE sql STABLE;
CREATE OR REPLACE FUNCTION param_b2x_pkg.dameparam_n(p_empgrupo_cod varchar, p_emp_cod varchar, p_seccion varchar, p_ruta varchar) RETURNS numeric AS $$
SELECT param_b2x_pkg.dameparam_c(p_empgrupo_cod, p_emp_cod, p_seccion, p_ruta)::numeric;
$$ LANGUAGE sql STABLE;
