/*
 * Maps a system user of Sistema.Usuarios with an optional employee id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Entities.Usuario;


[Table("Usuarios", Schema = "Sistema")]
public class Usuario
{
    [Column("idusuario")]
    public int IdUsuario { get; set; }

    [Column("codusuario")]
    public string CodUsuario { get; set; }

    [Column("username")]
    public string Username { get; set; }

    [Column("email")]
    public string Email { get; set; }

    [Column("idempleado")]
    public int? IdEmpleado { get; set; }

    [Column("estado")]
    public bool Estado { get; set; } = true;

    [Column("fecha_creacion")]
    public DateTime FechaCreacion { get; set; } = DateTime.Now;

    /// <summary>
    /// Keeps the initializer defaults, Estado true and FechaCreacion set to now, while CodUsuario,
    /// Username and Email stay null until set.
    /// </summary>
    public Usuario()
    {
    }

    /// <summary>
    /// Initializers run before this body, so estado overrides the default true. FechaCreacion isn't
    /// a parameter and keeps the construction time.
    /// </summary>
    public Usuario(int idUsuario, string codUsuario, string username, string email, int? idEmpleado, bool estado)
    {
        IdUsuario = idUsuario;
        CodUsuario = codUsuario;
        Username = username;
        Email = email;
        IdEmpleado = idEmpleado;
        Estado = estado;
    }

}
