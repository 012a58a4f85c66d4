/*
 * Holds the JibaiRate table in memory: one row per month, keyed by a byte month, with 34 int rate
 * columns. The constructor builds the table and adds it to the set's Tables, so the JibaiRate
 * property and the base DataSet share one instance. The table's NewRow builds each row as a
 * JibaiRateRow through NewRowFromBuilder, and each row keeps its table so it can reach
 * monthColumn. Only month has a typed accessor; the rate columns are read and written through the
 * DataRow indexer by column name.
 */
namespace BELLERO.Master {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class dsJibaiRate : global::System.Data.DataSet {
        
        /// <summary>
        /// Set once in the constructor; the JibaiRate property returns this same instance.
        /// </summary>
        private JibaiRateDataTable tableJibaiRate;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsJibaiRate() {
            this.DataSetName = "dsJibaiRate";
            this.tableJibaiRate = new JibaiRateDataTable();
            // Adding the table to Tables is what makes Merge, Clear and XML output of the set
            // include it.
            base.Tables.Add(this.tableJibaiRate);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public JibaiRateDataTable JibaiRate {
            get {
                return this.tableJibaiRate;
            }
        }
        
        /// <summary>
        /// month (byte) is the primary key, so Merge and FindBymonth match rows by month; the 34
        /// rate columns follow in the order of the SELECT in JibaiRate.cs.
        /// </summary>
        public class JibaiRateDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// The constructor adds these after month, so month is column 0 and these are columns 1
            /// to 34 in this order; moving an entry changes the ordinal of every column after it.
            /// </summary>
            private static readonly string[] rateColumns = new string[] {
                    "noriaieigyou",
                    "noriaijika",
                    "eigyoujouyouA",
                    "eigyoujouyouB",
                    "eigyoujouyouC",
                    "eigyoujouyouD",
                    "jikajouyou",
                    "hukaeigyouover",
                    "hukaeigyouunder",
                    "hukajikaover",
                    "hukajikaunder",
                    "shoukaeigyou",
                    "shoukajika",
                    "shouni",
                    "keitai",
                    "keigai",
                    "gentuki",
                    "toku",
                    "kinkyu",
                    "shouhinA",
                    "shouhinB",
                    "shouhinCtai",
                    "shouhinCgai",
                    "tokuA",
                    "tokuB",
                    "tokuCA",
                    "tokuCB",
                    "tokuCC",
                    "tokuCD",
                    "hiken",
                    "hikentai",
                    "hikengai",
                    "tajima1",
                    "tajima2",
            };
            
            private global::System.Data.DataColumn columnmonth;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JibaiRateDataTable() {
                this.TableName = "JibaiRate";
                // A byte holds 0 to 255; assigning a value that does not fit, such as 300, throws
                // instead of wrapping.
                this.columnmonth = new global::System.Data.DataColumn("month", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmonth);
                foreach (string name in rateColumns) {
                    // Rate columns keep the default AllowDBNull of true, so a rate that was never
                    // set reads back as DBNull.Value, not 0.
                    base.Columns.Add(new global::System.Data.DataColumn(name, typeof(int), null, global::System.Data.MappingType.Element));
                }
                // The true argument makes month the primary key, so adding a second row with a
                // month already present throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnmonth}, true));
                this.columnmonth.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn monthColumn {
                get {
                    return this.columnmonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddJibaiRateRow(JibaiRateRow row) {
                // The row must come from this table's NewRow; a row that belongs to another table,
                // or one that repeats a month, makes Add throw.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JibaiRateRow FindBymonth(byte month) {
                // Gives null when no row has that month, so callers must check the result before
                // using it.
                return ((JibaiRateRow)(this.Rows.Find(new object[] {
                            month})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                // Yields DataRow objects, and each of them is a JibaiRateRow because
                // NewRowFromBuilder builds every row, so a foreach over JibaiRateRow works.
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new JibaiRateRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(JibaiRateRow);
            }
        }
        
        public class JibaiRateRow : global::System.Data.DataRow {
            
            private JibaiRateDataTable tableJibaiRate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal JibaiRateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because only JibaiRateDataTable builds these rows; keeping the
                // table spares a column lookup by name on each access.
                this.tableJibaiRate = ((JibaiRateDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte month {
                get {
                    // Unboxes the stored value, so if month is still DBNull this throws
                    // InvalidCastException.
                    return ((byte)(this[this.tableJibaiRate.monthColumn]));
                }
                set {
                    // On a row already in the table and outside BeginEdit, giving it a month that
                    // another row has throws ConstraintException at once.
                    this[this.tableJibaiRate.monthColumn] = value;
                }
            }
        }
    }
}
