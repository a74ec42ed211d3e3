/*
 * Static extension helpers shared across the core: data-annotation validation, null/blank-tolerant
 * string comparison, SQL filter assembly and character stripping, SignalR notifications, response
 * wrapping, JSON-based mapping, and Spanish spelling of amounts, dates and durations. BuildQuery
 * walks a BaseFilter's string properties, turning attribute-marked values into AND conditions,
 * either inline quoted or as numbered Npgsql parameters. WhereSql is the partner that attaches
 * such a condition string to a query, adding "WHERE 1 = 1" only when the outer query has none. The
 * number-to-words helpers are independent, each with its own word tables.
 */
using Microsoft.AspNetCore.SignalR;
using Npgsql;
using NpgsqlTypes;
using Ralnebex.Core.Atributes;
using Ralnebex.Core.Filters;
using Ralnebex.Core.Interfaces;
using Ralnebex.Core.Response;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace Ralnebex.Core.Metodos
{
    public static class MetodosGenerales
    {
        /// <summary>
        /// Runs every validation attribute (the final true also checks non-Required ones) and
        /// throws on the first failure, with its message and, as inner exception message, the first
        /// member name it refers to.
        /// </summary>
        public static void ValidateDataAnnotation<T>(this T value)
        {
            try
            {
                var context = new ValidationContext(value) { };

                var results = new List<ValidationResult>();

                var validate = Validator.TryValidateObject(value, context, results, true);

                var error = results.FirstOrDefault();
                if (!validate)
                    throw new Exception(message: error?.ErrorMessage, innerException: new Exception(error.MemberNames.FirstOrDefault()));
            }
            catch (Exception e)
            {
                throw;
            }
        }
        /// <summary>
        /// Validates each element in order and stops at the first invalid one; earlier elements are
        /// not revisited and the thrown exception carries only the message, no member name.
        /// </summary>
        public static void ValidateDataAnnotationEnumerable<T>(this IEnumerable<T> values)
        {
            try
            {
                foreach (var value in values)
                {
                    var context = new ValidationContext(value) { };

                    var results = new List<ValidationResult>();

                    var validate = Validator.TryValidateObject(value, context, results, true);

                    var error = results.FirstOrDefault();
                    if (!validate)
                        throw new Exception(message: error?.ErrorMessage);
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }
        /// <summary>
        /// Same check, but failures tied only to properties named in except (matched
        /// case-insensitively through Equal) are ignored; failures naming no member, such as
        /// object-level ones, still throw.
        /// </summary>
        public static void ValidateDataAnnotation<T>(this T value, params string[] except)
        {
            try
            {
                var type = value.GetType();

                var props = type.GetProperties().Where(x => !except.Any(y => y.Equal(x.Name)));

                var context = new ValidationContext(value, null) { };

                var results = new List<ValidationResult>();

                var validate = Validator.TryValidateObject(value, context, results, true);

                // An error counts if it names no member or names at least one property outside
                // except.
                var error = results.FirstOrDefault(x => !x.MemberNames.Any() || x.MemberNames.Any(m => props.Any(p => p.Name == m)));
                if (!validate && error != null)
                    throw new Exception(message: error?.ErrorMessage);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// A null, empty or whitespace value is swapped for nvl before comparing, so by default
        /// null.Equal(" ") and "  ".Equal(" ") are both true; comparison is current-culture and
        /// case-insensitive unless caseSentitive is set.
        /// </summary>
        public static bool Equal(this string value, string compare, bool caseSentitive = false, string nvl = " ")
            => Nvl(value, nvl).Equals(compare, caseSentitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase);

        /// <summary>
        /// Returns value when obj is null; strings additionally fall back when empty or whitespace
        /// only, every other type falls back only on null.
        /// </summary>
        public static T Nvl<T>(this T obj, T value)
        {
            if (obj is null)
                return value;
            var str = (obj as string);

            if (str != null)
            {
                if (string.IsNullOrWhiteSpace(str) || string.IsNullOrEmpty(str))
                    return value;
                return obj;
            }
            return obj;
        }
      
        /// <summary>
        /// The condition parts are joined with spaces and appended as they are, so they are
        /// expected to start with a connector such as " AND", which is what BuildQuery produces
        /// with paramWhere false.
        /// </summary>
        public static string WhereSql(this string sql, params string[] condition)
        {
            try
            {
                string whereCondition = String.Join(" ", condition);

                // La consulta exterior, sin lo que va entre paréntesis (subconsultas y funciones)
                string outerSql = sql, previous;
                // Each pass deletes the innermost parenthesised groups; repeating until nothing
                // changes removes nested ones too, so a WHERE inside a subquery or function call
                // is not mistaken for the outer one.
                do
                {
                    previous = outerSql;
                    outerSql = Regex.Replace(outerSql, @"\([^()]*\)", " ");
                } while (outerSql != previous);

                // Example: "SELECT * FROM (SELECT a FROM t WHERE b) x" reduces to "SELECT * FROM
                // x", finds no WHERE, and gets "WHERE 1 = 1 " prefixed so the leading AND of the
                // condition stays valid.
                if (!Regex.IsMatch(outerSql, @"\bWHERE\b", RegexOptions.IgnoreCase))
                {
                    whereCondition = "WHERE 1 = 1 " + whereCondition;
                }

                return sql + " " + whereCondition;

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Null passes through; strings no longer than lenght come back unchanged, longer ones keep
        /// their first lenght characters.
        /// </summary>
        public static string Truncate(this string value, int lenght)
        {
            if (value == null)
                return value;

            if (value.Length > lenght)
                return value.Substring(0, lenght);

            return value;
        }
        /// <summary>
        /// Inverse of an equality test where null, empty or whitespace value is treated as "", so "
        /// ".Distinct("") is false.
        /// </summary>
        public static bool Distinct(this string value, string compare, bool caseSentitive = false)
            => !Nvl(value, "").Equals(compare, caseSentitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase);
        /// <summary>
        /// Builds a Refit client for interface T from the shared configuration held in
        /// HttpConfig.RalnebexHttpContext.
        /// </summary>
        public static T StartServiceApi<T>()
        {
            try
            {
                return Refit.RestService.For<T>(HttpConfig.RalnebexHttpContext.RalnebexHttpConfig);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A null source yields an empty collection rather than null.
        /// </summary>
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source)
        {
            ObservableCollection<T> oc = new ObservableCollection<T>();
            if (source != null)
            {
                foreach (T t in source) oc.Add(t);
            }
            return oc;
        }
        /// <summary>
        /// With a parameters list, each value goes in it as an untyped parameter and the SQL holds
        /// its {n} placeholder, for FromSqlRaw; without one, values are written quoted.
        /// </summary>
        public static string BuildQuery<T>(this T obj, bool paramWhere = false, List<object> parameters = null)
        {
            // Either quotes the value inline or appends a parameter and returns its index
            // placeholder; with two values added the placeholders are {0} and {1}, matching their
            // positions in parameters.
            string Value(string value)
            {
                if (parameters == null)
                    return $"'{value}'";
                parameters.Add(new NpgsqlParameter { Value = value, NpgsqlDbType = NpgsqlDbType.Unknown });
                return $"{{{parameters.Count - 1}}}";
            }

            // Properties are read from the object's runtime type, so members of derived filter
            // classes are included.
            var objBase = obj as BaseFilter;
            var s = new StringBuilder();
            var props = objBase.GetType().GetProperties();
            // The prefix always ends in "AND ", so the trailing trim below also works when no
            // property adds a condition: " AND " becomes " " and the WHERE form becomes " WHERE 1
            // = 1 ".
            if (paramWhere)
                s.Append(" WHERE 1 = 1 AND ");
            else
                s.Append(" AND ");

            foreach (var prop in props)
            {
                var column = prop.GetCustomAttributes(typeof(ColumnAttribute), true)
                     .Cast<ColumnAttribute>().FirstOrDefault();

                var like = prop.GetCustomAttributes(typeof(PropertyLike), true)
                    .Cast<PropertyLike>().FirstOrDefault();

                var equal = prop.GetCustomAttributes(typeof(PropertyEqual), true)
                    .Cast<PropertyEqual>().FirstOrDefault();

                var date = prop.GetCustomAttributes(typeof(PropertyDate), true)
                    .Cast<PropertyDate>().FirstOrDefault();

                var notnull = prop.GetCustomAttributes(typeof(PropertyNotNull), true)
                    .Cast<PropertyNotNull>().FirstOrDefault();

                var isnull = prop.GetCustomAttributes(typeof(PropertyNull), true)
                    .Cast<PropertyNull>().FirstOrDefault();

                // Only string properties can produce a condition; the column name comes from
                // [Column] when present, otherwise the property name.
                if (prop.PropertyType == typeof(string))
                {
                    var nameColumn = column != null ? column.Name : prop.Name;
                    var propValue = prop.GetValue(objBase) is string value ? value : default;

                    // Non-date values lose every character listed in SqlInjectionProperty; date
                    // values keep theirs and, when written inline, have single quotes doubled,
                    // while parameter values need no escaping.
                    if (date == null)
                        propValue = propValue.RemoveInjectionSql();
                    else if (parameters == null)
                        propValue = propValue?.Replace("'", "''");

                    // Null or empty values add nothing. When several attributes are present, the
                    // first match in the order like, equal, date, not-null, null decides; the
                    // null/not-null forms emit only their condition text and use the value just as
                    // a switch.
                    if (!string.IsNullOrEmpty(propValue))
                    {
                        // The % wildcards are put inside the value itself, so with parameters the
                        // bound value is "%text%".
                        if (like != null)
                            s.Append($" {nameColumn} LIKE {Value($"%{propValue}%")} AND");
                        else if (equal != null)
                            s.Append($" {nameColumn} = {Value(propValue)} AND");
                        else if (date != null)
                            s.Append($" {nameColumn} {date.Condicion} {Value(propValue)} AND");
                        else if (notnull != null)
                            s.Append($" {nameColumn} {notnull.Condicion}  AND");
                        else if (isnull != null)
                            s.Append($" {nameColumn} {isnull.Condicion}  AND");
                    }
                }
            }
            // Each condition ends in " AND" (four characters); cutting four characters removes the
            // last one, e.g. " AND  name LIKE {0} AND" becomes " AND  name LIKE {0}".
            if (s.Length > 0)
                s.Length -= 4;

            return s.ToString();
        }
        public static string ToJson<T>(this T obj)
              => JsonSerializer.Serialize(obj);
        /// <summary>
        /// A null source returns null. Each listed character is first turned into NUL and all NULs
        /// are then removed, so "O'Brien; --" becomes "OBrien " and any NUL already in the input
        /// disappears as well.
        /// </summary>
        public static string RemoveInjectionSql<T>(this T source)
        {
            var text = source is string value ? value : default;

            if (source is null)
                return default;

            // Comment and Minus share the value 45; replacing that character a second time changes
            // nothing.
            var properties = Enum.GetValues(typeof(SqlInjectionProperty));
            foreach (SqlInjectionProperty item in properties)
                text = text.Replace((Char)item, (Char)0);

            return text.Replace(((Char)0).ToString(), "");
        }
        public enum SqlInjectionProperty
        {
            Percentage = 37, // %
            LessThan = 60, // <
            GreaterThan = 62, // >
            NotEqual = 33, // !
            SingleQuote = 39, // '
            DoubleQuote = 34, // "
            Semicolon = 59, // ;
            Comment = 45, // -
            AndOperator = 38, // &
            OrOperator = 124, // |
            Plus = 43, // +
            Minus = 45, // -
            Asterisk = 42, // *
            Slash = 47, // /
            Equal = 61 // =
        }

        #region Send Notificate
        /// <summary>
        /// Sends to every client connected to the context's hub.
        /// </summary>
        public static async Task SendNotificationPublic(this IDbContext db, string metodo, object arg1, object arg2, object arg3, CancellationToken cancellation = default)
            => await db.Hub.Clients.All.SendAsync(metodo, arg1, arg2, arg3, cancellation);
        /// <summary>
        /// Sends only to the single connection whose id the context holds in IdConnectionHub.
        /// </summary>
        public static async Task SendNotificationPrivate(this IDbContext db, string metodo, object arg1, CancellationToken cancellation = default)
            => await db.Hub.Clients.Client(db.IdConnectionHub).SendAsync(metodo, arg1, cancellation);
        #endregion

        #region Response Object
        public static RalnebexResponse<T> GetResponse<T>(this T source)
            => new RalnebexResponse<T>(source);
        public static async Task<RalnebexResponse<T>> GetResponseAsync<T>(this T source, CancellationToken cancellationToken = default)
        {
            // The 1 ms delay makes the method observe cancellation: an already cancelled token
            // throws before any response is created.
            await Task.Delay(1, cancellationToken);
            return new RalnebexResponse<T>(source);
        }
        #endregion

        /// <summary>
        /// Copies by serializing source to JSON and reading it back as Out with the same
        /// Global.JsonSettings, so properties match by their JSON names and unmatched ones are
        /// dropped or left at defaults; null source gives default(Out).
        /// </summary>
        public static Out Map<In, Out>(this In source)
            where In : class, new()
        {
            if (source is null)
                return default;
            return JsonSerializer.Deserialize<Out>(JsonSerializer.Serialize(source, Global.JsonSettings), Global.JsonSettings);
        }

        /// <summary>
        /// Accepts 0 up to just under one thousand million. Example: 1234.5 gives enteros 1234 and
        /// decimales 50, so "mil doscientos treinta y cuatro con 50/100"; whole amounts get no
        /// fraction part and 0 reads "cero".
        /// </summary>
        public static string Convertir(decimal monto)
        {
            if (monto < 0) throw new ArgumentException("El monto no puede ser negativo.");
            if (monto >= 1000000000) throw new ArgumentException("El monto no puede ser mayor o igual a mil millones.");

            // Math.Round uses banker's rounding by default, so 0.125 becomes 0.12 before the cents
            // are taken.
            monto = Math.Round(monto, 2);
            long enteros = (long)Math.Floor(monto);
            int decimales = (int)Math.Round((monto - enteros) * 100);

            string palabrasEnteros = enteros == 0 ? "cero" : EnLetras(enteros);
            return decimales != 0 ? $"{palabrasEnteros} con {decimales:D2}/100" : palabrasEnteros;
        }

        /// <summary>
        /// Returns "" for 0, so callers supply "cero" themselves. Values 1–29 come straight from
        /// the table, tens add " y ", hundreds recurse on the remainder; thousands and millions
        /// recurse on each part, e.g. 21000 gives "veintiún mil" and 1000001 gives "un millón uno".
        /// </summary>
        private static string EnLetras(long n)
        {
            string[] unidades = { "", "uno", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve", "diez",
                                  "once", "doce", "trece", "catorce", "quince", "dieciséis", "diecisiete", "dieciocho",
                                  "diecinueve", "veinte", "veintiuno", "veintidós", "veintitrés", "veinticuatro",
                                  "veinticinco", "veintiséis", "veintisiete", "veintiocho", "veintinueve" };

            string[] decenas = { "", "diez", "veinte", "treinta", "cuarenta", "cincuenta", "sesenta", "setenta", "ochenta", "noventa" };

            string[] centenas = { "", "ciento", "doscientos", "trescientos", "cuatrocientos", "quinientos", "seiscientos", "setecientos", "ochocientos", "novecientos" };

            if (n == 0) return "";
            // Checked before the hundreds branch because the table holds "ciento", which reads
            // correctly only when more digits follow.
            if (n == 100) return "cien";

            if (n < 30) return unidades[n];
            if (n < 100)
            {
                return n % 10 == 0 ? decenas[n / 10] : decenas[n / 10] + " y " + unidades[n % 10];
            }
            if (n < 1000)
            {
                return n % 100 == 0 ? centenas[n / 100] : (centenas[n / 100] + " " + EnLetras(n % 100)).Trim();
            }
            if (n < 1000000)
            {
                long miles = n / 1000;
                long resto = n % 1000;
                // Exactly one thousand reads "mil", not "un mil".
                string millarTexto = miles == 1 ? "mil" : Apocope(EnLetras(miles)) + " mil";
                return resto != 0 ? (millarTexto + " " + EnLetras(resto)).Trim() : millarTexto;
            }

            long millones = n / 1000000;
            long restoMillones = n % 1000000;
            string millonesTexto = millones == 1 ? "un millón" : Apocope(EnLetras(millones)) + " millones";
            return restoMillones != 0 ? (millonesTexto + " " + EnLetras(restoMillones)).Trim() : millonesTexto;
        }

        // Antes de "mil" y "millones", "uno" pierde la o: veintiún mil, ciento un mil
        private static string Apocope(string texto)
            => texto.EndsWith("veintiuno") ? texto[..^3] + "ún" : texto.EndsWith("uno") ? texto[..^1] : texto;

        /// <summary>
        /// Builds text like "Cinco (5) días, del mes de marzo, del año Dos Mil veinticuatro (2024)"
        /// for 5 March 2024; only the day's first letter is raised to upper case.
        /// </summary>
        public static string FechaEnLetras(DateTime fecha)
        {
            // Indexed directly by Day (1–31), so slot 0 stays empty and day 1 reads "un".
            string[] dias = {
        "", "un", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve", "diez",
        "once", "doce", "trece", "catorce", "quince", "dieciséis", "diecisiete", "dieciocho",
        "diecinueve", "veinte", "veintiuno", "veintidós", "veintitrés", "veinticuatro",
        "veinticinco", "veintiséis", "veintisiete", "veintiocho", "veintinueve", "treinta", "treinta y uno"
    };

            string[] meses = {
        "", "enero", "febrero", "marzo", "abril", "mayo", "junio", "julio", "agosto",
        "septiembre", "octubre", "noviembre", "diciembre"
    };

            int dia = fecha.Day;
            int mes = fecha.Month;
            int anio = fecha.Year;

            // Convertir el día a letras
            string diaEnLetras = dias[dia];

            // Convertir el mes a letras
            string mesEnLetras = meses[mes];

            // Convertir el año a letras
            string anioEnLetras = AnioEnLetras(anio);

            // Formatear la salida con mayúscula para el día
            diaEnLetras = char.ToUpper(diaEnLetras[0]) + diaEnLetras.Substring(1);

            return $"{diaEnLetras} ({dia}) días, del mes de {mesEnLetras}, del año {anioEnLetras} ({anio})";
        }

        // Función auxiliar para convertir año a letras
        private static string AnioEnLetras(int anio)
        {
            // miles holds the century (year / 100) and restante the last two digits; 2024 splits
            // into 20 and 24.
            int miles = anio / 100;
            int restante = anio % 100;

            // Only centuries 19, 20 and 21 have words; any other prints the number, so 1850 reads
            // "1800 cincuenta".
            string milesTexto = miles switch
            {
                19 => "Mil Novecientos",   // 1900
                20 => "Dos Mil",           // 2000
                21 => "Dos Mil Cien",      // 2100
                _ => $"{miles * 100}"      // Otros miles
            };

            // Round centuries carry no remainder words: 2000 reads "Dos Mil".
            if (restante == 0)
                return milesTexto;

            string restoTexto = RestoEnLetras(restante);
            return milesTexto + " " + restoTexto;
        }

        // Función auxiliar para convertir los últimos dos dígitos a letras
        private static string RestoEnLetras(int n)
        {
            string[] unidades = {
        "", "uno", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve", "diez",
        "once", "doce", "trece", "catorce", "quince", "dieciséis", "diecisiete", "dieciocho",
        "diecinueve", "veinte", "veintiuno", "veintidós", "veintitrés", "veinticuatro",
        "veinticinco", "veintiséis", "veintisiete", "veintiocho", "veintinueve"
    };

            string[] decenas = {
        "", "diez", "veinte", "treinta", "cuarenta", "cincuenta", "sesenta", "setenta", "ochenta", "noventa"
    };

            if (n < 30)
                return unidades[n];

            int decena = n / 10;
            int unidad = n % 10;

            if (unidad != 0)
                return decenas[decena] + " y " + unidades[unidad];
            else
                return decenas[decena];
        }
        /// <summary>
        /// Splits the span into whole years, then whole months, then remaining days, each counted
        /// from the date reached so far. Example: 15 Jan 2020 to 20 Mar 2023 gives 3 years (to 15
        /// Jan 2023), 2 months (to 15 Mar 2023) and 5 days: "Tres (3) años, Dos (2) meses y Cinco
        /// (5) días".
        /// </summary>
        public static string DuracionEnLetras(DateTime fechaInicio, DateTime fechaFin)
        {
            if (fechaFin < fechaInicio)
                throw new ArgumentException("La fecha de fin no puede ser menor a la fecha de inicio.");

            TimeSpan span = fechaFin - fechaInicio;
            int totalDias = (int)span.TotalDays;

            // Calcular años completados
            int años = fechaFin.Year - fechaInicio.Year;
            // A year counts only if the end date's month and day have reached the start's.
            if (fechaFin.Month < fechaInicio.Month ||
               (fechaFin.Month == fechaInicio.Month && fechaFin.Day < fechaInicio.Day))
            {
                años--;
            }

            DateTime fechaInicioAños = fechaInicio.AddYears(años);

            // Calcular meses completados después de los años
            int meses = (fechaFin.Year - fechaInicioAños.Year) * 12 + fechaFin.Month - fechaInicioAños.Month;
            // Same rule for months: the end day must have reached the start day.
            if (fechaFin.Day < fechaInicioAños.Day)
                meses--;

            DateTime fechaInicioMeses = fechaInicioAños.AddMonths(meses);

            // Calcular días restantes
            span = fechaFin - fechaInicioMeses;
            // Casting TotalDays drops any partial day left by the time of day.
            int dias = (int)span.TotalDays;

            // Spans under 30 days, or with no whole month, print days alone, so equal dates give
            // "Cero (0) días".
            if (totalDias < 30 || (años == 0 && meses == 0))
            {
                string diasTexto = NumeroEnLetras(dias);
                diasTexto = char.ToUpper(diasTexto[0]) + diasTexto.Substring(1);
                return $"{diasTexto} ({dias}) {(dias == 1 ? "día" : "días")}";
            }
            else
            {
                if (años == 0) // solo meses y opcionalmente días
                {
                    string mesesTexto = NumeroEnLetras(meses);
                    mesesTexto = char.ToUpper(mesesTexto[0]) + mesesTexto.Substring(1);
                    string resultado = $"{mesesTexto} ({meses}) {(meses == 1 ? "mes" : "meses")}";

                    if (dias > 0)
                    {
                        string diasTexto = NumeroEnLetras(dias);
                        diasTexto = char.ToUpper(diasTexto[0]) + diasTexto.Substring(1);
                        resultado += $" y {diasTexto} ({dias}) {(dias == 1 ? "día" : "días")}";
                    }

                    return resultado;
                }
                else
                {
                    // Convertir a letras con mayúscula inicial
                    string añosTexto = NumeroEnLetras(años);
                    añosTexto = char.ToUpper(añosTexto[0]) + añosTexto.Substring(1);

                    string resultado = $"{añosTexto} ({años}) {(años == 1 ? "año" : "años")}";

                    // With years present, months and days join as ", … y …" when both exist; a
                    // single one joins with " y ", and zero parts are left out.
                    if (meses > 0 && dias > 0)
                    {
                        string mesesTexto = NumeroEnLetras(meses);
                        mesesTexto = char.ToUpper(mesesTexto[0]) + mesesTexto.Substring(1);

                        string diasTexto = NumeroEnLetras(dias);
                        diasTexto = char.ToUpper(diasTexto[0]) + diasTexto.Substring(1);

                        resultado += $", {mesesTexto} ({meses}) {(meses == 1 ? "mes" : "meses")}";
                        resultado += $" y {diasTexto} ({dias}) {(dias == 1 ? "día" : "días")}";
                    }
                    else if (meses > 0)
                    {
                        string mesesTexto = NumeroEnLetras(meses);
                        mesesTexto = char.ToUpper(mesesTexto[0]) + mesesTexto.Substring(1);

                        resultado += $" y {mesesTexto} ({meses}) {(meses == 1 ? "mes" : "meses")}";
                    }
                    else if (dias > 0)
                    {
                        string diasTexto = NumeroEnLetras(dias);
                        diasTexto = char.ToUpper(diasTexto[0]) + diasTexto.Substring(1);

                        resultado += $" y {diasTexto} ({dias}) {(dias == 1 ? "día" : "días")}";
                    }

                    return resultado;
                }
            }
        }
        /// <summary>
        /// Words only up to 99 ("cero" for 0); 100 and above come back as digits, e.g. 125 gives
        /// "125", which callers' capitalisation leaves unchanged.
        /// </summary>
        private static string NumeroEnLetras(int n)
        {
            if (n == 0) return "cero";

            string[] unidades = { "", "uno", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve", "diez",
                          "once", "doce", "trece", "catorce", "quince", "dieciséis", "diecisiete",
                          "dieciocho", "diecinueve", "veinte", "veintiuno", "veintidós", "veintitrés",
                          "veinticuatro", "veinticinco", "veintiséis", "veintisiete", "veintiocho", "veintinueve" };

            string[] decenas = { "", "diez", "veinte", "treinta", "cuarenta", "cincuenta", "sesenta", "setenta", "ochenta", "noventa" };

            if (n < 30)
                return unidades[n];

            if (n < 100)
            {
                int dec = n / 10;
                int uni = n % 10;
                return uni == 0 ? decenas[dec] : decenas[dec] + " y " + unidades[uni];
            }

            return n.ToString();
        }

    }


}
