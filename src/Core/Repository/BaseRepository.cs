/*
 * Generic repository over an EF Core DbSet<T> that pages results and builds raw SELECT statements
 * from the entity's [Table] attribute, falling back to the class name. Every query method returns
 * an IQueryable capped at 1000 rows by default.
 */
using Microsoft.EntityFrameworkCore;
using Ralnebex.Core.Entities;
using Ralnebex.Core.Filters;
using Ralnebex.Core.Metodos;
using Ralnebex.Core.Interfaces;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;

namespace Ralnebex.Core.Repository;

public class DbTableMeta
{
    public string Schema { get; set; }
    public string Name { get; set; }
    public IEnumerable<string> Keys { get; set; }
}
public class BaseRepository<T>: IRepository<T> where T : BaseEntity
{
    public string SqlFormat { get; set; }
    public IDbContext DbContext { get; }

    public DbSet<T> Entity { get; }

    public DbTableMeta TableMeta
    {
        get { return Meta(); }
    }

    /// <summary>
    /// Rebuilt on every TableMeta read, and Schema stays null unless the attribute sets one. For
    /// example, Cargo gives Name "Cargos" and ClienteView gives "ClienteView".
    /// </summary>
    private DbTableMeta Meta()
    {
        TableAttribute tableCustom = null;

        var attibute = Attribute.GetCustomAttribute(typeof(T), typeof(TableAttribute));
        if (attibute == null)
        {
            tableCustom = new TableAttribute(typeof(T).Name);
        }
        else
        {
            tableCustom = (TableAttribute)attibute;
        }
        return new DbTableMeta { Schema = tableCustom.Schema, Name = tableCustom.Name };
    }

    public BaseRepository(IDbContext dbContext)
    {
        DbContext = dbContext;
        Entity = dbContext.Set<T>();
    }

    public IQueryable<T> GetAll(int skip = 0, int take = 1000)
    {
        return Entity.AsQueryable().Skip(skip).Take(take);
    }

    public IQueryable<T> GetAll(object query, string buildQuey = null, int skip = 0, int take = 1000)


    {
        // With no schema the result is " SELECT * FROM  Cargos"; with schema s it becomes
        // "s.Cargos".
        string sqlFormat = $" SELECT * FROM  {(!string.IsNullOrEmpty(TableMeta.Schema) ? TableMeta.Schema + "." : null) + TableMeta.Name}";

        var parameters = new List<object>();
        // A BaseFilter appends its clause through BuildQuery and fills parameters for FromSqlRaw;
        // any other query object appends buildQuey as given and leaves parameters empty.
        sqlFormat += query is BaseFilter ? query.BuildQuery(true, parameters) : buildQuey;
        return Entity.FromSqlRaw(sqlFormat, parameters.ToArray()).Skip(skip).Take(take);

    }

    public IQueryable<T> GetAllByQuery(string query, int skip = 0, int take = 1000)
        => Entity.FromSqlRaw(query).Skip(skip).Take(take);

}
