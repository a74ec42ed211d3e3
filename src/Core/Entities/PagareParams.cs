/*
 * Collects the text a promissory-note document needs as strings: notary, creditor, debtor,
 * amounts, terms and witnesses. Each backed property passes its value through Validate in the
 * setter. The stored value is therefore trimmed, and a null, empty or whitespace value throws
 * ArgumentException carrying the property name. Getters never throw: a property that was never set
 * reads as the empty string its field starts with. The four nullable auto-properties at the end
 * skip Validate and may stay null.
 */
using System.Diagnostics.CodeAnalysis;

namespace Ralnebex.Core.Entities;

public class PagareParams
{
    /// <summary>
    /// Each field starts as string.Empty, so only the setters enforce non-blank values; reading
    /// before setting gives "".
    /// </summary>
    private string _fecha = string.Empty;
    private string _sexoNotario = string.Empty;
    private string _notario = string.Empty;
    private string _noNotario = string.Empty;
    private string _dirNotario = string.Empty;

    private string _sexoAcreedor = string.Empty;
    private string _nombreAcreedor = string.Empty;
    private string _estadoCivilAcreedor = string.Empty;
    private string _cedulaAcreedor = string.Empty;
    private string _dirAcreedor = string.Empty;

    private string _coDeudor = string.Empty;
    private string _sexo = string.Empty;
    private string _nombreDeudor = string.Empty;
    private string _estadoCivilDeudor = string.Empty;
    private string _cedulaDeudor = string.Empty;
    private string _dirDeudor = string.Empty;

    /// <summary>
    /// Amounts, term, installment count and end date are kept as already-formatted text, such as a
    /// total written in both words and digits. No field is parsed or checked as a number or date.
    /// </summary>
    private string _montoEnLetraYNumeroTotal = string.Empty;
    private string _tiempoPrestamo = string.Empty;
    private string _cantCuotas = string.Empty;
    private string _montoEnLetraYNumeroCuota = string.Empty;
    private string _fechaTerminoPrestamo = string.Empty;

    /// <summary>
    /// Percent and penalty-installment values come in pairs, one spelled out and one in digits.
    /// Nothing ties the two together, so they can disagree.
    /// </summary>
    private string _porCientoLetra = string.Empty;
    private string _porCientoNumero = string.Empty;
    private string _cantCuotaPenaLetra = string.Empty;
    private string _cantCuotaPenaNumero = string.Empty;
    private string _testigo1 = string.Empty;
    private string _testigo2 = string.Empty;

    private string _cedTestigo1 = string.Empty;
    private string _cedTestigo2 = string.Empty;

    /// <summary>
    /// Trims the value and returns it, so "  12  " becomes "12". Null, "" or "   " throw with
    /// paramName set to the property name rather than to value. The throw comes before the
    /// assignment, so a rejected value leaves the property's previous content untouched.
    /// </summary>
    private static string Validate(string value, string paramName)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            throw new ArgumentException($"El parámetro '{paramName}' es requerido y no puede ser nulo o vacío.", paramName);
        }
        return value.Trim();
    }

    /// <summary>
    /// Fecha is free text like the others; no date format is checked.
    /// </summary>
    public string Fecha
    {
        get => _fecha;
        set => _fecha = Validate(value, nameof(Fecha));
    }

    public string SexoNotario
    {
        get => _sexoNotario;
        set => _sexoNotario = Validate(value, nameof(SexoNotario));
    }

    public string Notario
    {
        get => _notario;
        set => _notario = Validate(value, nameof(Notario));
    }

    public string NoNotario
    {
        get => _noNotario;
        set => _noNotario = Validate(value, nameof(NoNotario));
    }

    public string DirNotario
    {
        get => _dirNotario;
        set => _dirNotario = Validate(value, nameof(DirNotario));
    }

    public string SexoAcreedor
    {
        get => _sexoAcreedor;
        set => _sexoAcreedor = Validate(value, nameof(SexoAcreedor));
    }

    public string NombreAcreedor
    {
        get => _nombreAcreedor;
        set => _nombreAcreedor = Validate(value, nameof(NombreAcreedor));
    }

    public string EstadoCivilAcreedor
    {
        get => _estadoCivilAcreedor;
        set => _estadoCivilAcreedor = Validate(value, nameof(EstadoCivilAcreedor));
    }

    public string CedulaAcreedor
    {
        get => _cedulaAcreedor;
        set => _cedulaAcreedor = Validate(value, nameof(CedulaAcreedor));
    }

    public string DirAcreedor
    {
        get => _dirAcreedor;
        set => _dirAcreedor = Validate(value, nameof(DirAcreedor));
    }

    public string CoDeudor
    {
        get => _coDeudor;
        set => _coDeudor = Validate(value, nameof(CoDeudor));
    }

    public string Sexo
    {
        get => _sexo;
        set => _sexo = Validate(value, nameof(Sexo));
    }

    public string NombreDeudor
    {
        get => _nombreDeudor;
        set => _nombreDeudor = Validate(value, nameof(NombreDeudor));
    }

    public string EstadoCivilDeudor
    {
        get => _estadoCivilDeudor;
        set => _estadoCivilDeudor = Validate(value, nameof(EstadoCivilDeudor));
    }

    public string CedulaDeudor
    {
        get => _cedulaDeudor;
        set => _cedulaDeudor = Validate(value, nameof(CedulaDeudor));
    }

    public string DirDeudor
    {
        get => _dirDeudor;
        set => _dirDeudor = Validate(value, nameof(DirDeudor));
    }

    public string MontoEnLetraYNumeroTotal
    {
        get => _montoEnLetraYNumeroTotal;
        set => _montoEnLetraYNumeroTotal = Validate(value, nameof(MontoEnLetraYNumeroTotal));
    }

    public string TiempoPrestamo
    {
        get => _tiempoPrestamo;
        set => _tiempoPrestamo = Validate(value, nameof(TiempoPrestamo));
    }

    /// <summary>
    /// CantCuotas takes the count as text, so "12" is stored as given, and "doce" passes too as
    /// long as it isn't blank.
    /// </summary>
    public string CantCuotas
    {
        get => _cantCuotas;
        set => _cantCuotas = Validate(value, nameof(CantCuotas));
    }

    public string MontoEnLetraYNumeroCuota
    {
        get => _montoEnLetraYNumeroCuota;
        set => _montoEnLetraYNumeroCuota = Validate(value, nameof(MontoEnLetraYNumeroCuota));
    }

    public string FechaTerminoPrestamo
    {
        get => _fechaTerminoPrestamo;
        set => _fechaTerminoPrestamo = Validate(value, nameof(FechaTerminoPrestamo));
    }

    public string PorCientoLetra
    {
        get => _porCientoLetra;
        set => _porCientoLetra = Validate(value, nameof(PorCientoLetra));
    }

    public string PorCientoNumero
    {
        get => _porCientoNumero;
        set => _porCientoNumero = Validate(value, nameof(PorCientoNumero));
    }

    public string CantCuotaPenaLetra
    {
        get => _cantCuotaPenaLetra;
        set => _cantCuotaPenaLetra = Validate(value, nameof(CantCuotaPenaLetra));
    }

    public string CantCuotaPenaNumero
    {
        get => _cantCuotaPenaNumero;
        set => _cantCuotaPenaNumero = Validate(value, nameof(CantCuotaPenaNumero));
    }

    /// <summary>
    /// Witness names and their cedula numbers are validated separately, so a name can be set while
    /// its cedula still reads "".
    /// </summary>
    public string Testigo1
    {
        get => _testigo1;
        set => _testigo1 = Validate(value, nameof(Testigo1));
    }

    public string Testigo2
    {
        get => _testigo2;
        set => _testigo2 = Validate(value, nameof(Testigo2));
    }

    public string CedTestigo1
    {
        get => _cedTestigo1;
        set => _cedTestigo1 = Validate(value, nameof(CedTestigo1));
    }

    public string CedTestigo2
    {
        get => _cedTestigo2;
        set => _cedTestigo2 = Validate(value, nameof(CedTestigo2));
    }

    /// <summary>
    /// These four are plain auto-properties without Validate, unlike CoDeudor, Sexo and
    /// NombreDeudor above. They accept null or blanks and keep them untrimmed.
    /// </summary>
    public string? SexoCoDeuodr { get; set; }

    public string? NombreCompleroCoDeudor { get; set; }

    public string? NombreCompletoDeudor { get; set; }

    public string? SexoDeudor { get; set; }


}
