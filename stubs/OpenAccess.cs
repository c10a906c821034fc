// Stand-in for Telerik OpenAccess, which no registry serves: it hands the work on to
// Entity Framework Core over a SQLite file.
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Telerik.OpenAccess
{
    public interface IUnitOfWork
    {
    }

    public abstract class OpenAccessContext : DbContext, IUnitOfWork
    {
        private readonly string _connection;

        protected OpenAccessContext(string connection)
        {
            this._connection = connection;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder options)
        {
            options.UseSqlite(this._connection);
        }

        /// <summary>
        /// Registers the T of every IQueryable&lt;T&gt; property as an entity; one that names no
        /// key gets a hidden int key "Id".
        /// </summary>
        protected override void OnModelCreating(ModelBuilder builder)
        {
            foreach (var property in this.GetType().GetProperties())
            {
                var type = property.PropertyType;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IQueryable<>))
                {
                    var entity = builder.Entity(type.GetGenericArguments()[0]);
                    if (entity.Metadata.FindPrimaryKey() == null)
                    {
                        entity.Property<int>("Id");
                        entity.HasKey("Id");
                    }
                }
            }
        }

        public IQueryable<T> GetAll<T>() where T : class
        {
            return this.Set<T>();
        }
    }
}

namespace Telerik.OpenAccess.Data.Common { }
namespace Telerik.OpenAccess.Metadata { }
namespace Telerik.OpenAccess.Query { }
namespace Telerik.OpenAccess.Data.Tools.Schema { }
