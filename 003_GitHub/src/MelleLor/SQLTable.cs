/*
 * Wraps one table loaded through an SQL helper: Initialize creates the helper, reads the
 * connection file, then loads the named table with an optional filter and parameters. Stale
 * returns the cached copy, Fresh rereads every table first when online, and Update writes changes
 * back. Dispose releases the helper and sets it to null, which IsDisposed reports.
 */
using MelleLor;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Tools;

namespace MelleLor {
  public class SQLTable : IDisposable {
    #region Properties
    private SQL _TableLib;
    private string _TableName;
    #endregion

    #region Events
    event EventHandler Disposed;
    #endregion

    #region Constructors
    public SQLTable() { }
    #endregion

    #region Accessors
    public SQL TableLib {
      get { return _TableLib; }
    }
    #endregion

    #region Methods
    #region Public
    public async Task Initialize(string ServerFile, string TableName) {
      // Initialize class.
      await Initialize(ServerFile, TableName, null, null);
    }

    public async Task Initialize(string ServerFile, string TableName, string Filter, object[] Parameters, string Message = null) {
      // Initialize class.
      _TableLib = new SQL();
      // The connection file is read before GetTable, which needs the connection.
      await _TableLib.ReadConnectionFile(ServerFile).Clock("SQLTable.Initialize( ... ) : _TableLib.ReadConnectionFile( ... )");
      await _TableLib.GetTable(TableName, Filter, Parameters).Clock(Message ?? String.Empty);
      // The name is stored only after the table has loaded, and Stale and Fresh look the table up
      // by it.
      this.TableName = TableName;
    }

    public string TableName {
      get => _TableName;
      private set => _TableName = value;
    }

    public DataTable Stale {
      get { return _TableLib.Tables[TableName]; }
    }

    public DataTable Fresh {
      get {
        if (Tools.Methods.IsOnline) {
          // Wait blocks the caller, since a property getter cannot await.
          _TableLib.ReadTables().Wait();
          return _TableLib.Tables[TableName];
        } else throw new Exception("Cannot read from tables while system is offline.");
      }
    }

    public bool IsDisposed {
      // This is also true before Initialize runs, because the constructor leaves the helper unset.
      get { return _TableLib == null; }
    }

    public TimeSpan Now {
      get { return _TableLib.Now; }
    }

    public async Task Update() {
      await _TableLib.WriteTables();
    }

    public void Dispose() {
      // Dispose of class resources.
      _TableLib.Dispose();
      _TableLib = null;

      // Raise disposed event.
      OnDisposed();
    }
    #endregion

    #region Private
    private void OnDisposed() {
      // Raise disposed event.
      Disposed?.Invoke(this, EventArgs.Empty);
    }
    #endregion
    #endregion
  }
}
