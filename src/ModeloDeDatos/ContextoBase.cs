// Stand-in for the Entity Framework model of the ERP (the EDMX behind scEntities and
// archivo_digitalEntities): no EF6 provider for MariaDB is served here, so each context reads and
// writes the MariaDB table named like the entity class through MySqlConnector. Each set implements
// EF6's IDbSet<T>; queries are LINQ to Objects over the rows read when the query is enumerated.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Infrastructure;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using MySqlConnector;

namespace ModeloDeDatos
{
    /// <summary>Lo que el código usa de DbContext.Configuration.</summary>
    public sealed class ConfiguracionContexto
    {
        /// <summary>Como en EF: las colecciones y referencias de navegación se cargan al leerlas.</summary>
        public bool LazyLoadingEnabled { get; set; } = true;
    }

    /// <summary>
    /// Relación de navegación: las propiedades <see cref="Propias"/> de esta entidad valen lo mismo
    /// que las propiedades <see cref="Destino"/> de la entidad (o de los elementos) de la propiedad.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RelacionAttribute : Attribute
    {
        /// <summary>
        /// Both lists are comma-separated and paired by position, with surrounding spaces trimmed:
        /// "A, B" against "X,Y" means A equals X and B equals Y.
        /// </summary>
        public RelacionAttribute(string propias, string destino)
        {
            Propias = propias.Split(',').Select(p => p.Trim()).ToArray();
            Destino = destino.Split(',').Select(p => p.Trim()).ToArray();
        }

        public string[] Propias { get; }
        public string[] Destino { get; }
    }

    /// <summary>Base de los contextos: conexión, lectura, seguimiento de cambios y SaveChanges.</summary>
    public abstract class ContextoBase : IDisposable
    {
        /// <summary>
        /// Resolved once; every operation opens its own connection with it.
        /// </summary>
        private readonly string _cadena;
        /// <summary>
        /// One cached set per entity type, so Set&lt;T&gt;() returns the same instance each time.
        /// </summary>
        private readonly Dictionary<Type, object> _conjuntos = new Dictionary<Type, object>();
        /// <summary>
        /// Columns, key and auto-increment column per type, read once from information_schema.
        /// </summary>
        private readonly Dictionary<Type, Metadatos> _metadatos = new Dictionary<Type, Metadatos>();
        /// <summary>
        /// Every tracked entity in tracking order; SaveChanges writes them in this order.
        /// </summary>
        private readonly List<Entrada> _entradas = new List<Entrada>();
        /// <summary>
        /// Indexed by object identity, so entity classes that override Equals are still told apart.
        /// </summary>
        private readonly Dictionary<object, Entrada> _porEntidad = new Dictionary<object, Entrada>(PorReferencia.Instancia);
        /// <summary>
        /// Only entries that have passed through Fijar are indexed here; added entries keep a null
        /// key until saved.
        /// </summary>
        private readonly Dictionary<string, Entrada> _porClave = new Dictionary<string, Entrada>();

        /// <param name="nombreOCadena">Nombre de una cadena de App.config ("X" o "name=X"), o una cadena de conexión completa.</param>
        protected ContextoBase(string nombreOCadena)
        {
            _cadena = ResolverCadena(nombreOCadena);
        }

        public ConfiguracionContexto Configuration { get; } = new ConfiguracionContexto();

        /// <summary>
        /// The base set carries no include paths; Include returns a separate set that is not
        /// cached.
        /// </summary>
        public ConjuntoEntidades<T> Set<T>() where T : class
        {
            object conjunto;
            if (!_conjuntos.TryGetValue(typeof(T), out conjunto))
                _conjuntos[typeof(T)] = conjunto = new ConjuntoEntidades<T>(this, new string[0]);
            return (ConjuntoEntidades<T>)conjunto;
        }

        /// <summary>Inserta lo agregado, actualiza lo cambiado y borra lo quitado, en una transacción.</summary>
        public int SaveChanges()
        {
            // The work list is built before any connection opens. Added and deleted entries are
            // always included, and unchanged ones only if a scalar property differs from its
            // snapshot.
            var pendientes = new List<Pendiente>();
            foreach (var e in _entradas)
            {
                if (e.Estado == Estado.Agregado || e.Estado == Estado.Eliminado)
                    pendientes.Add(new Pendiente { Entrada = e });
                else
                {
                    // Indices line up with Propiedades and Originales, and byte arrays are
                    // compared by content.
                    var cambiadas = Enumerable.Range(0, e.Meta.Propiedades.Length)
                        .Where(i => !Iguales(e.Meta.Propiedades[i].GetValue(e.Entidad), e.Originales[i])).ToArray();
                    if (cambiadas.Length > 0)
                        pendientes.Add(new Pendiente { Entrada = e, Cambiadas = cambiadas });
                }
            }
            // With nothing pending no connection is opened and 0 is returned.
            if (pendientes.Count == 0) return 0;

            // All statements share one transaction. An exception skips Commit, disposing the
            // transaction rolls it back, and tracking state is untouched because it is only
            // updated after the commit.
            using (var conexion = Abrir())
            using (var transaccion = conexion.BeginTransaction())
            {
                foreach (var p in pendientes)
                    using (var comando = new MySqlCommand { Connection = conexion, Transaction = transaccion })
                    {
                        var e = p.Entrada;
                        if (e.Estado == Estado.Agregado)
                            Insertar(comando, e, p);
                        else
                        {
                            // UPDATE and DELETE need a key to build their WHERE clause; inserts do
                            // not.
                            if (e.Meta.Clave.Length == 0)
                                throw new InvalidOperationException("La tabla " + e.Meta.Tabla + " no tiene clave primaria: no se puede actualizar ni borrar.");
                            if (e.Estado == Estado.Eliminado)
                                comando.CommandText = "DELETE FROM " + Id(e.Meta.Tabla);
                            else
                                comando.CommandText = "UPDATE " + Id(e.Meta.Tabla) + " SET " + string.Join(", ",
                                    p.Cambiadas.Select(i => Id(e.Meta.Columnas[i]) + " = " + Parametro(comando, e.Meta.Propiedades[i].GetValue(e.Entidad))));
                            // The WHERE clause uses the original key values. An entity whose key
                            // property was changed is therefore updated in place, with the new key
                            // value written by the SET clause.
                            comando.CommandText += " WHERE " + string.Join(" AND ", e.Meta.Clave.Select(i =>
                                Id(e.Meta.Columnas[i]) + " = " + Parametro(comando, e.Originales[i])));
                            // A statement that hits no row aborts the whole batch, and the
                            // transaction rolls back.
                            if (comando.ExecuteNonQuery() == 0)
                                throw new DbUpdateConcurrencyException("La fila de " + e.Meta.Tabla + " que se quería " +
                                    (e.Estado == Estado.Eliminado ? "borrar" : "actualizar") + " ya no existe.");
                        }
                    }
                transaccion.Commit();
            }

            // Bookkeeping runs only after a successful commit. Deleted entries leave all three
            // indexes, and the others receive their generated id and a fresh snapshot.
            foreach (var p in pendientes)
            {
                var e = p.Entrada;
                if (e.Estado == Estado.Eliminado)
                {
                    _entradas.Remove(e);
                    _porEntidad.Remove(e.Entidad);
                    if (e.Clave != null) _porClave.Remove(e.Clave);
                    continue;
                }
                // Generado is only set when the insert left the auto-increment column out, and it
                // is converted to that property's type.
                if (p.Generado.HasValue)
                    e.Meta.AutoIncremento.SetValue(e.Entidad, Convertir(p.Generado.Value, e.Meta.AutoIncremento.PropertyType));
                Fijar(e);
            }
            // Counts entities written, not affected rows.
            return pendientes.Count;
        }

        /// <summary>
        /// Connections are opened and closed per call, so nothing is held between operations.
        /// </summary>
        public void Dispose()
        {
        }

        // ---- lectura ----

        internal List<object> Leer(Type tipo, string[] propiedadesFiltro = null, object[] valoresFiltro = null)
        {
            // Rows come back as entities; those whose key is already tracked return the tracked
            // instance.
            var m = Meta(tipo);
            var resultado = new List<object>();
            using (var conexion = Abrir())
            using (var comando = new MySqlCommand { Connection = conexion })
            {
                // Columns are selected in Propiedades order, so reader index i matches property i.
                comando.CommandText = "SELECT " + string.Join(", ", m.Columnas.Select(Id)) + " FROM " + Id(m.Tabla);
                // Filter values are paired with property names by position and joined with AND. A
                // null value is sent as NULL, and "= NULL" matches no row in SQL.
                if (propiedadesFiltro != null)
                    comando.CommandText += " WHERE " + string.Join(" AND ", propiedadesFiltro.Select((p, i) =>
                        Id(m.Columnas[m.Indice(p)]) + " = " + Parametro(comando, valoresFiltro[i])));
                using (var lector = comando.ExecuteReader())
                    while (lector.Read())
                    {
                        var valores = new object[m.Propiedades.Length];
                        for (int i = 0; i < valores.Length; i++)
                            valores[i] = Convertir(lector.GetValue(i), m.Propiedades[i].PropertyType);
                        Entrada existente;
                        // A tracked row is returned as the existing instance and its fresh
                        // database values are ignored, so pending local edits survive a re-read.
                        var clave = m.Clave.Length == 0 ? null : Clave(m, m.Clave.Select(i => valores[i]));
                        if (clave != null && _porClave.TryGetValue(clave, out existente))
                        {
                            resultado.Add(existente.Entidad);
                            continue;
                        }
                        // The entity type needs a public parameterless constructor.
                        var entidad = Activator.CreateInstance(tipo);
                        for (int i = 0; i < valores.Length; i++)
                            m.Propiedades[i].SetValue(entidad, valores[i]);
                        // Rows without a key are not tracked, so later edits to them are never
                        // saved.
                        if (clave != null)
                            Seguir(entidad, m, Estado.SinCambios);
                        // Ties the entity to this context so its navigation getters can load
                        // lazily.
                        Navegacion.Registrar(entidad, this);
                        resultado.Add(entidad);
                    }
            }
            return resultado;
        }

        /// <summary>Carga la ruta de navegación ("pagos", "pagos.recibos") de cada entidad de la lista.</summary>
        internal void Incluir(IList duenos, Type tipo, string ruta)
        {
            // An empty owner list ends the recursion.
            if (duenos.Count == 0) return;
            // Splits off only the first segment: "pagos.recibos" becomes "pagos" and "recibos".
            var partes = ruta.Split(new[] { '.' }, 2);
            var propiedad = tipo.GetProperty(partes[0]);
            if (propiedad == null)
                throw new ArgumentException(tipo.Name + " no tiene la propiedad de navegación " + partes[0] + ".");
            // The loaded values overwrite whatever the navigation properties held.
            var valores = ValoresNavegacion(duenos, propiedad);
            for (int i = 0; i < duenos.Count; i++)
                propiedad.SetValue(duenos[i], valores[i]);
            if (partes.Length == 1) return;
            var siguientes = new List<object>();
            foreach (var v in valores)
                if (v is IEnumerable) siguientes.AddRange(((IEnumerable)v).Cast<object>());
                else if (v != null) siguientes.Add(v);
            // The next level gathers every child from collections and references, removes repeated
            // instances, and recurses on the element type.
            Incluir(siguientes.Distinct(PorReferencia.Instancia).ToList(), TipoDestino(propiedad), partes[1]);
        }

        /// <summary>Para cada dueño, su colección (una List) o su referencia según la [Relacion] de la propiedad.</summary>
        internal object[] ValoresNavegacion(IList duenos, PropertyInfo propiedad)
        {
            var relacion = propiedad.GetCustomAttribute<RelacionAttribute>();
            if (relacion == null)
                throw new InvalidOperationException(propiedad.DeclaringType.Name + "." + propiedad.Name + " no tiene [Relacion].");
            var destino = TipoDestino(propiedad);
            // A generic enumerable property is a collection; any other type is a single reference.
            var esColeccion = destino != propiedad.PropertyType;
            var propias = relacion.Propias.Select(n => propiedad.DeclaringType.GetProperty(n)).ToArray();
            var ajenas = relacion.Destino.Select(n => destino.GetProperty(n)).ToArray();

            // A single owner gets a filtered query. Several owners read the whole target table
            // once and are matched in memory.
            var filas = duenos.Count == 1
                ? Leer(destino, relacion.Destino, propias.Select(p => p.GetValue(duenos[0])).ToArray())
                : Leer(destino);
            // Built without a type prefix, so owner and target values compare as invariant text:
            // an int 5 and a long 5 both become "|5".
            var porValores = filas.ToLookup(f => Clave(null, ajenas.Select(p => p.GetValue(f))));

            var resultado = new object[duenos.Count];
            for (int i = 0; i < duenos.Count; i++)
            {
                var grupo = porValores[Clave(null, propias.Select(p => p.GetValue(duenos[i])))];
                if (esColeccion)
                {
                    // Every owner gets a new List of the element type, empty when nothing matches.
                    // A reference gets the first match, or null.
                    var lista = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(destino));
                    foreach (var f in grupo) lista.Add(f);
                    resultado[i] = lista;
                }
                else
                    resultado[i] = grupo.FirstOrDefault();
            }
            return resultado;
        }

        // ---- seguimiento ----

        internal void Agregar(object entidad)
        {
            // Re-adding a tracked entity drops its key index and marks it Added, so SaveChanges
            // inserts it again.
            Entrada e;
            if (_porEntidad.TryGetValue(entidad, out e))
            {
                if (e.Clave != null) _porClave.Remove(e.Clave);
                e.Clave = null;
                e.Estado = Estado.Agregado;
                return;
            }
            // A new entity gets no snapshot; Originales stays null until Fijar runs after the
            // insert.
            Seguir(entidad, Meta(entidad.GetType()), Estado.Agregado);
            Navegacion.Registrar(entidad, this);
        }

        internal void Quitar(object entidad)
        {
            Entrada e;
            if (!_porEntidad.TryGetValue(entidad, out e))
                throw new InvalidOperationException("No se puede quitar la entidad: no está en el contexto.");
            // An entity read from the database is marked for DELETE. One added in this context is
            // just forgotten, and no SQL is sent.
            if (e.Estado != Estado.Agregado)
            {
                e.Estado = Estado.Eliminado;
                return;
            }
            _entradas.Remove(e);
            _porEntidad.Remove(entidad);
        }

        internal void Adjuntar(object entidad)
        {
            // Attaching an already tracked instance is a no-op.
            if (_porEntidad.ContainsKey(entidad)) return;
            var m = Meta(entidad.GetType());
            var clave = m.Clave.Length == 0 ? null : Clave(m, m.Clave.Select(i => m.Propiedades[i].GetValue(entidad)));
            // A different instance with the same key cannot be tracked twice.
            if (clave != null && _porClave.ContainsKey(clave))
                throw new InvalidOperationException("Ya hay en el contexto otra entidad " + m.Tabla + " con la misma clave.");
            Seguir(entidad, m, Estado.SinCambios);
            Navegacion.Registrar(entidad, this);
        }

        /// <summary>La entidad seguida (no agregada) o leída de la base con esa clave, o null.</summary>
        internal object BuscarPorClave(Type tipo, object[] valores, bool incluirAgregadas)
        {
            var m = Meta(tipo);
            if (m.Clave.Length == 0)
                throw new InvalidOperationException("La tabla " + m.Tabla + " no tiene clave primaria.");
            if (valores == null || valores.Length != m.Clave.Length)
                throw new ArgumentException("La clave de " + m.Tabla + " tiene " + m.Clave.Length + " valor(es).");
            var clave = Clave(m, valores);
            Entrada e;
            // A tracked key is returned directly, or null if it is marked deleted, without going
            // to the database.
            if (_porClave.TryGetValue(clave, out e))
                return e.Estado == Estado.Eliminado ? null : e.Entidad;
            // Added entities are not in the key index, so they are scanned one by one using their
            // current key values. Find passes true and AddOrUpdate passes false.
            if (incluirAgregadas)
            {
                var agregada = _entradas.FirstOrDefault(a => a.Estado == Estado.Agregado && a.Meta == m &&
                    Clave(m, m.Clave.Select(i => m.Propiedades[i].GetValue(a.Entidad))) == clave);
                if (agregada != null) return agregada.Entidad;
            }
            // Otherwise the row is read by key, which also starts tracking it.
            return Leer(tipo, m.Clave.Select(i => m.Propiedades[i].Name).ToArray(), valores).FirstOrDefault();
        }

        internal object[] ValoresClave(object entidad)
        {
            var m = Meta(entidad.GetType());
            if (m.Clave.Length == 0)
                throw new InvalidOperationException("La tabla " + m.Tabla + " no tiene clave primaria.");
            return m.Clave.Select(i => m.Propiedades[i].GetValue(entidad)).ToArray();
        }

        internal void CopiarValores(object desde, object hacia)
        {
            // Every mapped scalar is copied, key included, so the target shows as changed on the
            // next SaveChanges.
            foreach (var p in Meta(hacia.GetType()).Propiedades)
                p.SetValue(hacia, p.GetValue(desde));
        }

        internal IEnumerable<object> Seguidas(Type tipo)
        {
            // A snapshot list: later tracking does not change it, deleted entries are excluded and
            // derived types are included.
            return _entradas.Where(e => e.Estado != Estado.Eliminado && tipo.IsInstanceOfType(e.Entidad)).Select(e => e.Entidad).ToList();
        }

        private void Seguir(object entidad, Metadatos m, Estado estado)
        {
            var e = new Entrada { Entidad = entidad, Meta = m, Estado = estado };
            _entradas.Add(e);
            _porEntidad[entidad] = e;
            // Added entries stay without a snapshot; the others are snapshotted and indexed by key
            // now.
            if (estado != Estado.Agregado) Fijar(e);
        }

        /// <summary>La entrada queda sin cambios: valores originales = actuales, registrada por su clave.</summary>
        private void Fijar(Entrada e)
        {
            e.Estado = Estado.SinCambios;
            // The snapshot also fixes the key, which is re-indexed; after an insert it picks up
            // the generated id.
            e.Originales = e.Meta.Propiedades.Select(p => p.GetValue(e.Entidad)).ToArray();
            if (e.Clave != null) _porClave.Remove(e.Clave);
            e.Clave = e.Meta.Clave.Length == 0 ? null : Clave(e.Meta, e.Meta.Clave.Select(i => e.Originales[i]));
            if (e.Clave != null) _porClave[e.Clave] = e;
        }

        private void Insertar(MySqlCommand comando, Entrada e, Pendiente p)
        {
            var m = e.Meta;
            // The auto-increment column is left out when it is null or 0, so the database
            // generates it. Example: Id 0 is omitted, while Id 57 is inserted as given.
            var indices = Enumerable.Range(0, m.Propiedades.Length).Where(i =>
            {
                if (m.Propiedades[i] != m.AutoIncremento) return true;
                var v = m.Propiedades[i].GetValue(e.Entidad);
                return v != null && Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0;
            }).ToArray();
            comando.CommandText = "INSERT INTO " + Id(m.Tabla) + " (" + string.Join(", ", indices.Select(i => Id(m.Columnas[i]))) +
                ") VALUES (" + string.Join(", ", indices.Select(i => Parametro(comando, m.Propiedades[i].GetValue(e.Entidad)))) + ")";
            comando.ExecuteNonQuery();
            // LastInsertedId is read only when the database generated the value.
            if (m.AutoIncremento != null && !indices.Contains(Array.IndexOf(m.Propiedades, m.AutoIncremento)))
                p.Generado = comando.LastInsertedId;
        }

        // ---- metadatos: columnas y clave de la tabla, leídas de information_schema ----

        private Metadatos Meta(Type tipo)
        {
            // Metadata is read from the database once per type and then cached.
            Metadatos m;
            if (_metadatos.TryGetValue(tipo, out m)) return m;

            var columnas = new List<string[]>();
            var clave = new List<string>();
            string tabla = null;
            using (var conexion = Abrir())
            using (var comando = new MySqlCommand { Connection = conexion })
            {
                comando.CommandText =
                    "SELECT TABLE_NAME, COLUMN_NAME, EXTRA FROM information_schema.COLUMNS " +
                    "WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @t ORDER BY ORDINAL_POSITION";
                // The table is looked up in the current database by the entity class name.
                comando.Parameters.AddWithValue("@t", tipo.Name);
                using (var lector = comando.ExecuteReader())
                    while (lector.Read())
                    {
                        tabla = lector.GetString(0);
                        columnas.Add(new[] { lector.GetString(1), lector.GetString(2) });
                    }
                comando.CommandText =
                    "SELECT COLUMN_NAME FROM information_schema.KEY_COLUMN_USAGE " +
                    "WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @t AND CONSTRAINT_NAME = 'PRIMARY' ORDER BY ORDINAL_POSITION";
                using (var lector = comando.ExecuteReader())
                    while (lector.Read()) clave.Add(lector.GetString(0));
            }
            // No column rows means no such table.
            if (tabla == null)
                throw new InvalidOperationException("La base no tiene la tabla " + tipo.Name + " (entidad ModeloDeDatos." + tipo.Name + ").");

            // Only public, readable, writable, non-indexed scalar properties map to columns, so
            // navigation properties are skipped.
            var propiedades = tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && EsEscalar(p.PropertyType))
                .ToArray();
            // Every mapped property must have a column, matched without regard to case. Extra
            // columns in the table are ignored.
            var faltan = propiedades.Where(p => !columnas.Any(c => Igual(c[0], p.Name))).Select(p => p.Name).ToList();
            if (faltan.Count > 0)
                throw new InvalidOperationException("La tabla " + tabla + " no tiene la(s) columna(s) " + string.Join(", ", faltan) + ".");

            m = new Metadatos
            {
                Tipo = tipo,
                Tabla = tabla,
                Propiedades = propiedades,
                Columnas = propiedades.Select(p => columnas.First(c => Igual(c[0], p.Name))[0]).ToArray()
            };
            // Properties marked with a KeyAttribute, matched by the attribute's type name, replace
            // the table's primary key. A primary-key column with no property gives an empty key,
            // which blocks UPDATE and DELETE.
            var marcadas = Enumerable.Range(0, propiedades.Length)
                .Where(i => propiedades[i].GetCustomAttributes(true).Any(a => a.GetType().Name == "KeyAttribute")).ToArray();
            var dePrimaria = clave.Select(c => Array.FindIndex(m.Columnas, x => Igual(x, c))).ToArray();
            m.Clave = marcadas.Length > 0 ? marcadas : dePrimaria.Contains(-1) ? new int[0] : dePrimaria;
            // Only the first column whose EXTRA mentions auto_increment counts. If no property
            // maps to it, AutoIncremento stays null.
            var auto = columnas.FirstOrDefault(c => c[1].IndexOf("auto_increment", StringComparison.OrdinalIgnoreCase) >= 0);
            if (auto != null)
                m.AutoIncremento = propiedades.FirstOrDefault(p => Igual(p.Name, auto[0]));
            _metadatos[tipo] = m;
            return m;
        }

        // ---- utilidades ----

        private MySqlConnection Abrir()
        {
            // Returns an open connection that the caller must dispose.
            var conexion = new MySqlConnection(_cadena);
            conexion.Open();
            return conexion;
        }

        /// <summary>
        /// "name=X" must exist in App.config. Plain "X" is looked up first and, failing that, used
        /// as a connection string if it contains "=". An EF connection string is unwrapped to its
        /// provider part.
        /// </summary>
        private static string ResolverCadena(string valor)
        {
            if (string.IsNullOrWhiteSpace(valor))
                throw new ArgumentException("Falta el nombre de la cadena de conexión.");
            var nombre = valor.Trim();
            var conNombre = nombre.StartsWith("name=", StringComparison.OrdinalIgnoreCase);
            if (conNombre) nombre = nombre.Substring(5).Trim();
            var entrada = ConfigurationManager.ConnectionStrings[nombre];
            string cadena;
            if (entrada != null) cadena = entrada.ConnectionString;
            else if (!conNombre && nombre.Contains("=")) cadena = nombre;
            else throw new ArgumentException("App.config no tiene la cadena de conexión '" + nombre + "'.");
            // Una cadena de EF (metadata=…;provider connection string="…") lleva dentro la de la base.
            if (cadena.IndexOf("provider connection string", StringComparison.OrdinalIgnoreCase) >= 0)
                cadena = new EntityConnectionStringBuilder(cadena).ProviderConnectionString;
            return cadena;
        }

        private static string Id(string nombre)
        {
            // Backticks inside the name are doubled: a`b becomes `a``b`.
            return "`" + nombre.Replace("`", "``") + "`";
        }

        private static string Parametro(MySqlCommand comando, object valor)
        {
            // Names are numbered from the command's current parameter count, giving @p0, @p1…
            // unique within one command; null is sent as DBNull.
            var nombre = "@p" + comando.Parameters.Count;
            comando.Parameters.AddWithValue(nombre, valor ?? DBNull.Value);
            return nombre;
        }

        private static bool Igual(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        private static bool EsEscalar(Type t)
        {
            // Nullable types are judged by their underlying type.
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) ||
                   t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(byte[]);
        }

        private static Type TipoDestino(PropertyInfo propiedad)
        {
            var t = propiedad.PropertyType;
            // A generic enumerable yields its element type, e.g. ICollection<X> gives X; any other
            // type is returned as is.
            return t.IsGenericType && typeof(IEnumerable).IsAssignableFrom(t) ? t.GetGenericArguments()[0] : t;
        }

        /// <summary>Texto que identifica una clave (o los valores de una relación), sin importar el tipo numérico.</summary>
        private static string Clave(Metadatos m, IEnumerable<object> valores)
        {
            return (m == null ? "" : m.Tipo.FullName) + "|" + string.Join("|", valores.Select(v =>
                v == null || v is DBNull ? "\u0000" : Convert.ToString(v, CultureInfo.InvariantCulture)));
        }

        private static bool Iguales(object a, object b)
        {
            // Byte arrays compare by content; everything else uses Equals on the boxed values.
            if (a is byte[] && b is byte[]) return ((byte[])a).SequenceEqual((byte[])b);
            return Equals(a, b);
        }

        /// <summary>Valor de la base al tipo de la propiedad: NULL, TINYINT/BIT a bool, numéricos entre sí, fechas, texto.</summary>
        internal static object Convertir(object valor, Type destino)
        {
            // NULL becomes the default of a non-nullable value type, e.g. 0 for int, and null
            // otherwise.
            var tipo = Nullable.GetUnderlyingType(destino) ?? destino;
            if (valor == null || valor is DBNull)
                return destino.IsValueType && Nullable.GetUnderlyingType(destino) == null ? Activator.CreateInstance(destino) : null;
            if (tipo.IsInstanceOfType(valor)) return valor;
            if (tipo == typeof(bool))
            {
                var texto = valor as string;
                // For text, "1", "true" or "S" give true, with the last two matched without regard
                // to case; any other text gives false. A number gives true when it is nonzero.
                if (texto != null) return texto == "1" || Igual(texto, "true") || Igual(texto, "S");
                return Convert.ToDecimal(valor, CultureInfo.InvariantCulture) != 0;
            }
            if (tipo.IsEnum) return Enum.ToObject(tipo, Convert.ToInt64(valor, CultureInfo.InvariantCulture));
            // A DateTime becomes text in the fixed form yyyy-MM-dd HH:mm:ss.
            if (tipo == typeof(string))
                return valor is DateTime ? ((DateTime)valor).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                                         : Convert.ToString(valor, CultureInfo.InvariantCulture);
            if (tipo == typeof(Guid)) return new Guid(valor.ToString());
            // The remaining cases use Convert.ChangeType, e.g. long to int, which throws when the
            // value does not fit.
            return Convert.ChangeType(valor, tipo, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// There is no Modified state; SaveChanges detects changes by comparing against the
        /// snapshot.
        /// </summary>
        private enum Estado { Agregado, SinCambios, Eliminado }

        private sealed class Entrada
        {
            public object Entidad;
            public Metadatos Meta;
            public Estado Estado;
            public object[] Originales;
            /// <summary>
            /// The key text this entry is indexed under; null while Added or when the table has no
            /// key.
            /// </summary>
            public string Clave;
        }

        private sealed class Pendiente
        {
            public Entrada Entrada;
            /// <summary>
            /// Indices of the properties that differ from the snapshot; they become the UPDATE's
            /// SET list.
            /// </summary>
            public int[] Cambiadas;
            public long? Generado;
        }

        private sealed class Metadatos
        {
            public Type Tipo;
            public string Tabla;
            public PropertyInfo[] Propiedades;
            public string[] Columnas;
            /// <summary>
            /// Indices into Propiedades of the key columns, in key order.
            /// </summary>
            public int[] Clave;
            public PropertyInfo AutoIncremento;

            public int Indice(string propiedad)
            {
                var i = Array.FindIndex(Propiedades, p => Igual(p.Name, propiedad));
                if (i < 0) throw new ArgumentException(Tipo.Name + " no tiene la propiedad " + propiedad + ".");
                return i;
            }
        }

        /// <summary>
        /// Compares by reference and uses the runtime identity hash, so overridden Equals or
        /// GetHashCode on entities does not matter.
        /// </summary>
        private sealed class PorReferencia : IEqualityComparer<object>
        {
            public static readonly PorReferencia Instancia = new PorReferencia();
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object o) { return RuntimeHelpers.GetHashCode(o); }
        }
    }

    /// <summary>
    /// Un conjunto de entidades (IDbSet de EF6) sobre la tabla del nombre de la entidad. Cada consulta
    /// lee la tabla al enumerarse; las filas ya seguidas por el contexto devuelven la misma instancia.
    /// </summary>
    public sealed class ConjuntoEntidades<T> : IDbSet<T> where T : class
    {
        private readonly ContextoBase _contexto;
        private readonly string[] _incluir;
        /// <summary>
        /// LINQ operators compose on this EnumerableQuery but run as LINQ to Objects over Fuente,
        /// so each enumeration reads the table again.
        /// </summary>
        private readonly IQueryable<T> _consulta;

        internal ConjuntoEntidades(ContextoBase contexto, string[] incluir)
        {
            _contexto = contexto;
            _incluir = incluir;
            _consulta = new EnumerableQuery<T>(new Fuente(this));
        }

        /// <summary>EF's QueryableExtensions.Include (texto o lambda) llama a este método.</summary>
        public IQueryable<T> Include(string ruta)
        {
            // Returns a new set with the extra path; this set and its cached instance are
            // unchanged.
            return new ConjuntoEntidades<T>(_contexto, _incluir.Concat(new[] { ruta }).ToArray());
        }

        /// <summary>Como el AddOrUpdate de System.Data.Entity.Migrations: por la clave primaria.</summary>
        public void AddOrUpdate(params T[] entidades)
        {
            // Looks up each entity by key, ignoring added ones. A missing entity is added, and a
            // different tracked instance receives its values and is saved as an update.
            foreach (var entidad in entidades)
            {
                var existente = _contexto.BuscarPorClave(typeof(T), _contexto.ValoresClave(entidad), false);
                if (existente == null) _contexto.Agregar(entidad);
                else if (!ReferenceEquals(existente, entidad)) _contexto.CopiarValores(entidad, existente);
            }
        }

        public T Find(params object[] keyValues)
        {
            // Unlike AddOrUpdate, Find can return an entity that was added but not yet saved.
            return (T)_contexto.BuscarPorClave(typeof(T), keyValues, true);
        }

        public T Add(T entity)
        {
            _contexto.Agregar(entity);
            return entity;
        }

        public T Remove(T entity)
        {
            _contexto.Quitar(entity);
            return entity;
        }

        public T Attach(T entity)
        {
            _contexto.Adjuntar(entity);
            return entity;
        }

        public ObservableCollection<T> Local
        {
            // A new collection each time; adding to it does not track anything.
            get { return new ObservableCollection<T>(_contexto.Seguidas(typeof(T)).Cast<T>()); }
        }

        public T Create()
        {
            return Activator.CreateInstance<T>();
        }

        public TDerivedEntity Create<TDerivedEntity>() where TDerivedEntity : class, T
        {
            return Activator.CreateInstance<TDerivedEntity>();
        }

        public IEnumerator<T> GetEnumerator()
        {
            // Each enumeration reads the whole table and then loads every include path; Where and
            // other filters run in memory afterwards.
            var filas = _contexto.Leer(typeof(T));
            foreach (var ruta in _incluir)
                _contexto.Incluir(filas, typeof(T), ruta);
            return filas.Cast<T>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        Type IQueryable.ElementType { get { return typeof(T); } }
        Expression IQueryable.Expression { get { return _consulta.Expression; } }
        IQueryProvider IQueryable.Provider { get { return _consulta.Provider; } }

        /// <summary>La fuente de LINQ to Objects: lee al enumerarse (no es IQueryable, así LINQ usa Enumerable).</summary>
        private sealed class Fuente : IEnumerable<T>
        {
            /// <summary>
            /// Fuente is only IEnumerable, so EnumerableQuery runs the query through Enumerable
            /// instead of calling back into the set's IQueryable provider.
            /// </summary>
            private readonly ConjuntoEntidades<T> _conjunto;
            public Fuente(ConjuntoEntidades<T> conjunto) { _conjunto = conjunto; }
            public IEnumerator<T> GetEnumerator() { return _conjunto.GetEnumerator(); }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        }
    }

    /// <summary>Carga perezosa de las propiedades de navegación de las entidades.</summary>
    internal static class Navegacion
    {
        /// <summary>
        /// Weak keys: an entity's registration does not keep it alive.
        /// </summary>
        private static readonly ConditionalWeakTable<object, ContextoBase> Contextos = new ConditionalWeakTable<object, ContextoBase>();

        internal static void Registrar(object entidad, ContextoBase contexto)
        {
            // Add throws on an existing key, so the old entry is removed first; the context that
            // registered the entity last wins.
            Contextos.Remove(entidad);
            Contextos.Add(entidad, contexto);
        }

        /// <summary>
        /// Getter de una navegación: el valor ya cargado; si no, lo carga el contexto que leyó la entidad
        /// cuando LazyLoadingEnabled; si no, una colección vacía (o null para una referencia).
        /// </summary>
        internal static TValor Obtener<TValor>(object entidad, ref TValor campo, [CallerMemberName] string propiedad = null)
            where TValor : class
        {
            // A loaded value is reused; only null triggers a load.
            if (campo != null) return campo;
            ContextoBase contexto;
            // The property is found by the caller's member name, so this must be called from the
            // navigation property's own getter, which then runs a filtered query for this single
            // owner.
            if (Contextos.TryGetValue(entidad, out contexto) && contexto.Configuration.LazyLoadingEnabled)
                campo = (TValor)contexto.ValoresNavegacion(new[] { entidad }, entidad.GetType().GetProperty(propiedad))[0];
            else if (typeof(TValor).IsGenericType && typeof(IEnumerable).IsAssignableFrom(typeof(TValor)))
                campo = (TValor)Activator.CreateInstance(typeof(List<>).MakeGenericType(typeof(TValor).GetGenericArguments()[0]));
            // An empty list created without a context is stored in the field and is not reloaded
            // later. A reference stays null, so it retries on every read.
            return campo;
        }
    }
}
