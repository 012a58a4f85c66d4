  /*
   * Keeps the rows of one table, JibaiRate3, in memory as a DataSet with a typed table, a typed
   * row class and typed row events. Rows are keyed by area_kbn, date and month together, which
   * must be present and unique. The other 34 int columns may hold DBNull. The DataSet caches its
   * table in a field and the table caches its columns. InitVars rebinds those fields by name
   * whenever cloning, XML reading, deserializing or a removal swaps the underlying objects. Two
   * static schema providers hand XmlSerializer the schema and add it to a schema set once.
   */
  namespace BELLERO.Master {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsJibaiRate3")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class dsJibaiRate3 : global::System.Data.DataSet {
        
        /// <summary>
        /// Points at the JibaiRate3 table inside base.Tables. InitClass sets it when the DataSet is
        /// constructed. InitVars re-reads it by name, so it becomes null whenever no table with
        /// that name is present, and the JibaiRate3 property then returns null too.
        /// </summary>
        private JibaiRate3DataTable tableJibaiRate3;

        /// <summary>
        /// Starts as IncludeSchema, so a serialized instance carries its own schema and the
        /// deserializing constructor takes the schema-merging path. The SchemaSerializationMode
        /// override reads and writes only this field, so Clone copies it by hand.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

		/// <summary>
		/// BeginInit and EndInit bracket InitClass so the table, its columns and its key constraint
		/// are set up as one initialization step. The schema-change handlers are attached after the
		/// table has already been added, so that first Add never reaches SchemaChanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsJibaiRate3() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both Tables and Relations. When either collection
            // reports a removal, SchemaChanged calls InitVars, so the cached table field stops
            // pointing at a table that has left the set.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

		/// <summary>
		/// Rebuilds the DataSet from SerializationInfo. Passing false to the base constructor keeps
		/// the base from building the schema itself, so this body picks one of three paths: binary
		/// state, a schema embedded as XML and merged, or a schema read straight into this
		/// instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsJibaiRate3(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // With binary serialization the tables come back from the base with their columns.
            // InitVars(false) binds only the DataSet's table field and leaves the column fields to
            // the table, whose own serialization constructor calls its InitVars.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Returns early so the XML schema and data steps below are not applied on top of
                // the state the binary path has already restored.
                return;
            }
            // The schema text travels as a string under the XmlSchema entry of the serialization
            // info. Both remaining branches parse it from this one string.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // In IncludeSchema mode the schema is first loaded into a plain DataSet, so its
            // JibaiRate3 table can be replaced by the typed table before any data arrives. In the
            // other mode the schema is read directly into this instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["JibaiRate3"] != null)) {
                    // The typed table built from the untyped one copies only table-level settings
                    // and has no columns yet. The Merge below adds the columns and the key from
                    // the parsed schema, which is why InitVars has to run after Merge and not
                    // before it.
                    base.Tables.Add(new JibaiRate3DataTable(ds.Tables["JibaiRate3"]));
                }
                // Copies DataSet-level settings from the parsed schema so this instance matches
                // the serialized one. This includes EnforceConstraints, which decides whether the
                // key on area_kbn, date and month is checked as rows load.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add brings in the
                // tables, columns and constraints of the parsed schema that this instance lacks.
                // This is what gives the empty typed JibaiRate3 table its columns and key.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds the table field and the table's column fields to the objects Merge just
                // created. Before this call, the typed Column properties would still return null.
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema is in place, so values land in typed
            // columns. The schema-change handlers are attached last, so nothing removed during
            // loading triggers InitVars.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Returns the cached field rather than searching Tables by name, so it reflects the last
        /// InitClass or InitVars. The attributes hide it from the property browser and serialize
        /// its contents rather than the reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public JibaiRate3DataTable JibaiRate3 {
            get {
                return this.tableJibaiRate3;
            }
        }
        
        /// <summary>
        /// Backed only by the private field above, so setting it has no side effect beyond changing
        /// how the next serialization writes or omits the schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Re-declared with new only to carry the Hidden serialization attribute; it returns the
        /// very same collection object as base.Tables, so adding or removing through either is
        /// identical.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same arrangement as Tables: the base relation collection is returned unchanged, and only
        /// the serialization attribute differs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// The base DataSet calls this override when it needs the typed schema built on an
        /// instance. It runs the same InitClass sequence as the public constructor, but does not
        /// attach the schema-change handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The base Clone produces a new instance of this class with the same schema and no rows.
        /// InitVars then repoints the copy's table field and column fields at the copy's own
        /// objects. The schema serialization mode, held in a plain field, is copied by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsJibaiRate3 cln = ((dsJibaiRate3)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the Tables collection out of design-time code serialization; the
        /// typed JibaiRate3 property is the way the table is exposed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Relations likewise stay out of that serialization; InitClass defines no relations for
        /// this DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads this DataSet from XML when it is handled through XmlSerializer. The schema mode is
        /// detected from the reader's content, so one method accepts both XML that carries its
        /// schema and XML that carries data only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the existing tables first, so the typed table is rebuilt from the
                // incoming XML rather than merged into stale structure. The steps that follow
                // mirror the deserializing constructor's IncludeSchema path.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Here the plain DataSet reads both schema and rows, so the Merge below copies the
                // rows into the typed table as well as its columns.
                ds.ReadXml(reader);
                if ((ds.Tables["JibaiRate3"] != null)) {
                    base.Tables.Add(new JibaiRate3DataTable(ds.Tables["JibaiRate3"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // The XML holds data only, so it is read into the typed schema that already
                // exists; InitVars then refreshes the cached fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

		/// <summary>
		/// Turns the DataSet's schema into an XmlSchema object by writing it to a memory stream and
		/// parsing it back. The position has to be reset to 0, or the reader would start at the end
		/// of what was just written and find nothing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true), which also rebinds the table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by name and casts it to the typed class. A plain DataTable stored
        /// under the name JibaiRate3 would make the cast throw InvalidCastException; the XML paths
        /// avoid this by swapping in the typed table first. When initTable is true and the table
        /// exists, its column fields are rebound as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableJibaiRate3 = ((JibaiRate3DataTable)(base.Tables["JibaiRate3"]));
            if ((initTable == true)) {
                if ((this.tableJibaiRate3 != null)) {
                    this.tableJibaiRate3.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Sets the DataSet's name, prefix, namespace and constraint checking, then creates the
        /// typed table and adds it. With EnforceConstraints true, the table's unique key on
        /// area_kbn, date and month is checked as rows are added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsJibaiRate3";
            this.Prefix = "";
            // The namespace set here becomes the schema's target namespace and is read by both
            // schema providers, so changing it changes what XML they accept and emit.
            this.Namespace = "http://tempuri.org/dsJibaiRate3.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableJibaiRate3 = new JibaiRate3DataTable();
            base.Tables.Add(this.tableJibaiRate3);
        }
        
        /// <summary>
        /// Returns false so the JibaiRate3 property is left out of design-time code serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeJibaiRate3() {
            return false;
        }
        
        /// <summary>
        /// Only removals matter here. After a table or relation is removed, InitVars re-reads the
        /// table by name, so the field becomes null if JibaiRate3 itself was removed. Additions are
        /// ignored, so a JibaiRate3 table added by hand is not cached until InitVars runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// XmlSerializer calls this method as the class-level schema provider. It returns a complex
        /// type whose content is any element from this DataSet's namespace, and it makes sure the
        /// full DataSet schema is in the given set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance supplies the namespace and the schema. Constructing it runs
            // InitClass, so the schema includes the table, its columns and the key.
            dsJibaiRate3 ds = new dsJibaiRate3();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If the set already holds schemas for this namespace, each one is written out and
            // compared byte by byte with this DataSet's schema. An identical schema means it is
            // already registered, so the type is returned without adding a second copy.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated for each candidate so its length reflects only the
                        // current schema; a length mismatch skips the byte comparison entirely.
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop stops at the first differing byte or at the end of s1. For
                            // two 500-byte streams that differ at index 200, ReadByte has already
                            // advanced, so s1.Position ends at 201, the check below fails and the
                            // search moves on. Identical streams leave the position at 500, so the
                            // method returns.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no schema byte-identical to this one is registered, which includes the
            // case where the namespace is not in the set at all.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class JibaiRate3DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field caches the DataColumn of the same name. InitClass creates and adds
            /// them, and InitVars rebinds them by name after cloning or deserializing. The Column
            /// properties and the row accessors read these fields instead of searching Columns.
            /// </summary>
            private global::System.Data.DataColumn columnarea_kbn;
            
            /// <summary>
            /// date is an int and month a byte. Together with the byte column area_kbn they form
            /// the primary key, so the two byte key parts range from 0 to 255.
            /// </summary>
            private global::System.Data.DataColumn columndate;
            
            private global::System.Data.DataColumn columnmonth;
            
            /// <summary>
            /// From noriaieigyou onward, each column is an int that allows DBNull; only the three
            /// key columns before it are required.
            /// </summary>
            private global::System.Data.DataColumn columnnoriaieigyou;
            
            private global::System.Data.DataColumn columnnoriaijika;
            
            private global::System.Data.DataColumn columneigyoujouyouA;
            
            private global::System.Data.DataColumn columneigyoujouyouB;
            
            private global::System.Data.DataColumn columneigyoujouyouC;
            
            private global::System.Data.DataColumn columneigyoujouyouD;
            
            private global::System.Data.DataColumn columnjikajouyou;
            
            private global::System.Data.DataColumn columnhukaeigyouover;
            
            private global::System.Data.DataColumn columnhukaeigyouunder;
            
            private global::System.Data.DataColumn columnhukajikaover;
            
            private global::System.Data.DataColumn columnhukajikaunder;
            
            private global::System.Data.DataColumn columnshoukaeigyou;
            
            private global::System.Data.DataColumn columnshoukajika;
            
            private global::System.Data.DataColumn columnshouni;
            
            private global::System.Data.DataColumn columnkeitai;
            
            private global::System.Data.DataColumn columnkeigai;
            
            private global::System.Data.DataColumn columngentuki;
            
            private global::System.Data.DataColumn columntoku;
            
            private global::System.Data.DataColumn columnkinkyu;
            
            private global::System.Data.DataColumn columnshouhinA;
            
            private global::System.Data.DataColumn columnshouhinB;
            
            private global::System.Data.DataColumn columnshouhinCtai;
            
            private global::System.Data.DataColumn columnshouhinCgai;
            
            private global::System.Data.DataColumn columntokuA;
            
            private global::System.Data.DataColumn columntokuB;
            
            private global::System.Data.DataColumn columntokuCA;
            
            private global::System.Data.DataColumn columntokuCB;
            
            private global::System.Data.DataColumn columntokuCC;
            
            private global::System.Data.DataColumn columntokuCD;

			 /// <summary>
			 /// hiken through tajima2 come after tokuCD in each list in this class: fields,
			 /// InitClass, InitVars, the Add overload and the row members. When InitClass builds
			 /// the table, they take ordinals 32 to 36.
			 /// </summary>
			 private global::System.Data.DataColumn columnhiken;

			 private global::System.Data.DataColumn columnhikentai;

			 private global::System.Data.DataColumn columnhikengai;

			 private global::System.Data.DataColumn columntajima1;

			 private global::System.Data.DataColumn columntajima2;

			/// <summary>
			/// The table name is set before InitClass, so InitVars and the DataSet's lookups find
			/// the table under JibaiRate3. BeginInit and EndInit group the column and constraint
			/// setup.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JibaiRate3DataTable() {
                this.TableName = "JibaiRate3";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Builds an empty typed table that copies only table-level settings from an untyped
            /// table parsed from a schema; columns come later through Merge. The source table must
            /// belong to a DataSet, because its settings are compared with that DataSet's.
            /// CaseSensitive, Locale and Namespace are copied only when they differ from the
            /// DataSet's; otherwise the table takes them from the DataSet it joins. Prefix and
            /// MinimumCapacity are always copied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal JibaiRate3DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names. For example, a table with fr-FR
                // inside a DataSet with en-US gets fr-FR set explicitly, while matching names
                // leave Locale to the DataSet.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

			 /// <summary>
			 /// The base restores columns and rows from the serialization info; InitVars then binds
			 /// the column fields to the restored columns by name.
			 /// </summary>
			 [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected JibaiRate3DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Returns the cached field, so it is null until InitClass or InitVars has run.
            /// area_kbn is the first key column and has ordinal 0 in InitClass order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn area_kbnColumn {
                get {
                    return this.columnarea_kbn;
                }
            }
            
            /// <summary>
            /// Second key column, ordinal 1; its int values go to the date argument of
            /// FindByarea_kbndatemonth.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dateColumn {
                get {
                    return this.columndate;
                }
            }
            
            /// <summary>
            /// Third key column, ordinal 2, stored as a byte.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn monthColumn {
                get {
                    return this.columnmonth;
                }
            }
            
            /// <summary>
            /// First nullable column, ordinal 3; from here to tajima2 each Column property returns
            /// a DataColumn that accepts DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn noriaieigyouColumn {
                get {
                    return this.columnnoriaieigyou;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn noriaijikaColumn {
                get {
                    return this.columnnoriaijika;
                }
            }
            
            /// <summary>
            /// eigyoujouyouA through eigyoujouyouD take ordinals 5 to 8 in InitClass order,
            /// matching their argument positions in AddJibaiRate3Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eigyoujouyouAColumn {
                get {
                    return this.columneigyoujouyouA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eigyoujouyouBColumn {
                get {
                    return this.columneigyoujouyouB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eigyoujouyouCColumn {
                get {
                    return this.columneigyoujouyouC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eigyoujouyouDColumn {
                get {
                    return this.columneigyoujouyouD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jikajouyouColumn {
                get {
                    return this.columnjikajouyou;
                }
            }
            
            /// <summary>
            /// The four huka columns take ordinals 10 to 13; nothing in this class links their over
            /// and under values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hukaeigyouoverColumn {
                get {
                    return this.columnhukaeigyouover;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hukaeigyouunderColumn {
                get {
                    return this.columnhukaeigyouunder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hukajikaoverColumn {
                get {
                    return this.columnhukajikaover;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hukajikaunderColumn {
                get {
                    return this.columnhukajikaunder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shoukaeigyouColumn {
                get {
                    return this.columnshoukaeigyou;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shoukajikaColumn {
                get {
                    return this.columnshoukajika;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shouniColumn {
                get {
                    return this.columnshouni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn keitaiColumn {
                get {
                    return this.columnkeitai;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn keigaiColumn {
                get {
                    return this.columnkeigai;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gentukiColumn {
                get {
                    return this.columngentuki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tokuColumn {
                get {
                    return this.columntoku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kinkyuColumn {
                get {
                    return this.columnkinkyu;
                }
            }
            
            /// <summary>
            /// shouhinA, shouhinB, shouhinCtai and shouhinCgai take ordinals 22 to 25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shouhinAColumn {
                get {
                    return this.columnshouhinA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shouhinBColumn {
                get {
                    return this.columnshouhinB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shouhinCtaiColumn {
                get {
                    return this.columnshouhinCtai;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shouhinCgaiColumn {
                get {
                    return this.columnshouhinCgai;
                }
            }
            
            /// <summary>
            /// tokuA through tokuCD take ordinals 26 to 31; they are separate columns from toku at
            /// ordinal 20.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tokuAColumn {
                get {
                    return this.columntokuA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tokuBColumn {
                get {
                    return this.columntokuB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tokuCAColumn {
                get {
                    return this.columntokuCA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tokuCBColumn {
                get {
                    return this.columntokuCB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tokuCCColumn {
                get {
                    return this.columntokuCC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tokuCDColumn {
                get {
                    return this.columntokuCD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hikenColumn {
                get {
                    return this.columnhiken;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hikentaiColumn {
                get {
                    return this.columnhikentai;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hikengaiColumn {
                get {
                    return this.columnhikengai;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tajima1Column {
                get {
                    return this.columntajima1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tajima2Column {
                get {
                    return this.columntajima2;
                }
            }

            /// <summary>
            /// Same as Rows.Count, so it also counts rows that were marked Deleted but not yet
            /// accepted, because Rows keeps those until AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes Rows by position and casts the result. Positions run from 0 to Count - 1,
            /// and a row in Deleted state is still returned, though its current values can't be
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JibaiRate3Row this[int index] {
                get {
                    return ((JibaiRate3Row)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised by the OnRow overrides below, each after the base
            /// has raised the matching untyped event.
            /// </summary>
            public event JibaiRate3RowChangeEventHandler JibaiRate3RowChanging;
            
            public event JibaiRate3RowChangeEventHandler JibaiRate3RowChanged;
            
            public event JibaiRate3RowChangeEventHandler JibaiRate3RowDeleting;
            
            public event JibaiRate3RowChangeEventHandler JibaiRate3RowDeleted;
            
            /// <summary>
            /// The row should come from NewJibaiRate3Row on this table and still be detached.
            /// Rows.Add checks the key, so a second row with the same area_kbn, date and month
            /// throws ConstraintException while EnforceConstraints is on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddJibaiRate3Row(JibaiRate3Row row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and adds a row in one call. The 37 arguments are assigned through
            /// ItemArray by position, so they rely on the columns being in InitClass order,
            /// area_kbn at 0 through tajima2 at 36. Every argument is a plain value, so this
            /// overload can't leave a nullable column as DBNull; use NewJibaiRate3Row with the
            /// setters for that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			 public JibaiRate3Row AddJibaiRate3Row(byte area_kbn, int date, byte month, int noriaieigyou, int noriaijika, int eigyoujouyouA, int eigyoujouyouB, int eigyoujouyouC, int eigyoujouyouD, int jikajouyou, int hukaeigyouover, int hukaeigyouunder, int hukajikaover, int hukajikaunder, int shoukaeigyou, int shoukajika, int shouni, int keitai, int keigai, int gentuki, int toku, int kinkyu, int shouhinA, int shouhinB, int shouhinCtai, int shouhinCgai, int tokuA, int tokuB, int tokuCA, int tokuCB, int tokuCC, int tokuCD, int hiken, int hikentai, int hikengai, int tajima1, int tajima2) {
			 	// NewRow builds the row through NewRowFromBuilder, which is why the cast to
			 	// JibaiRate3Row holds.
			 	JibaiRate3Row rowJibaiRate3Row = ((JibaiRate3Row)(this.NewRow()));
                // Setting ItemArray on the detached row stores each boxed value in the column with
                // the same ordinal. No key check happens until the Add below.
                rowJibaiRate3Row.ItemArray = new object[] {
                            area_kbn,
                            date,
                            month,
                            noriaieigyou,
                            noriaijika,
                            eigyoujouyouA,
                            eigyoujouyouB,
                            eigyoujouyouC,
                            eigyoujouyouD,
                            jikajouyou,
                            hukaeigyouover,
                            hukaeigyouunder,
                            hukajikaover,
                            hukajikaunder,
                            shoukaeigyou,
                            shoukajika,
                            shouni,
                            keitai,
                            keigai,
                            gentuki,
                            toku,
                            kinkyu,
                            shouhinA,
                            shouhinB,
                            shouhinCtai,
                            shouhinCgai,
                            tokuA,
                            tokuB,
                            tokuCA,
                            tokuCB,
                            tokuCC,
                            tokuCD,
							hiken,
							hikentai,
							hikengai,
							tajima1,
							tajima2
					};
                // The key constraint applies here. On a duplicate key the exception propagates and
                // no row is returned to the caller.
                this.Rows.Add(rowJibaiRate3Row);
                return rowJibaiRate3Row;
            }
            
            /// <summary>
            /// Looks the row up by the primary key that Constraint1 sets, so the values must be in
            /// key order: area_kbn, date, month. For example, FindByarea_kbndatemonth(2, 100, 4)
            /// returns the row keyed (2, 100, 4), or null when there is none. A table that has lost
            /// its primary key makes Rows.Find throw MissingPrimaryKeyException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JibaiRate3Row FindByarea_kbndatemonth(byte area_kbn, int date, byte month) {
                return ((JibaiRate3Row)(this.Rows.Find(new object[] {
                            area_kbn,
                            date,
                            month})));
            }
            
            /// <summary>
            /// Enumerates Rows, so a foreach over the table yields JibaiRate3Row objects typed as
            /// object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema without
            /// rows. InitVars then binds the copy's column fields to the columns the copy actually
            /// holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                JibaiRate3DataTable cln = ((JibaiRate3DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations such as Clone and Copy produce this typed class rather than a
            /// plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new JibaiRate3DataTable();
            }
            
            /// <summary>
            /// Rebinds each column field by name. A name missing from base.Columns leaves that
            /// field null, and row access through the matching property then fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnarea_kbn = base.Columns["area_kbn"];
                this.columndate = base.Columns["date"];
                this.columnmonth = base.Columns["month"];
                this.columnnoriaieigyou = base.Columns["noriaieigyou"];
                this.columnnoriaijika = base.Columns["noriaijika"];
                this.columneigyoujouyouA = base.Columns["eigyoujouyouA"];
                this.columneigyoujouyouB = base.Columns["eigyoujouyouB"];
                this.columneigyoujouyouC = base.Columns["eigyoujouyouC"];
                this.columneigyoujouyouD = base.Columns["eigyoujouyouD"];
                this.columnjikajouyou = base.Columns["jikajouyou"];
                this.columnhukaeigyouover = base.Columns["hukaeigyouover"];
                this.columnhukaeigyouunder = base.Columns["hukaeigyouunder"];
                this.columnhukajikaover = base.Columns["hukajikaover"];
                this.columnhukajikaunder = base.Columns["hukajikaunder"];
                this.columnshoukaeigyou = base.Columns["shoukaeigyou"];
                this.columnshoukajika = base.Columns["shoukajika"];
                this.columnshouni = base.Columns["shouni"];
                this.columnkeitai = base.Columns["keitai"];
                this.columnkeigai = base.Columns["keigai"];
                this.columngentuki = base.Columns["gentuki"];
                this.columntoku = base.Columns["toku"];
                this.columnkinkyu = base.Columns["kinkyu"];
                this.columnshouhinA = base.Columns["shouhinA"];
                this.columnshouhinB = base.Columns["shouhinB"];
                this.columnshouhinCtai = base.Columns["shouhinCtai"];
                this.columnshouhinCgai = base.Columns["shouhinCgai"];
                this.columntokuA = base.Columns["tokuA"];
                this.columntokuB = base.Columns["tokuB"];
                this.columntokuCA = base.Columns["tokuCA"];
                this.columntokuCB = base.Columns["tokuCB"];
                this.columntokuCC = base.Columns["tokuCC"];
                this.columntokuCD = base.Columns["tokuCD"];
                this.columnhiken = base.Columns["hiken"];
                this.columnhikentai = base.Columns["hikentai"];
                this.columnhikengai = base.Columns["hikengai"];
                this.columntajima1 = base.Columns["tajima1"];
                this.columntajima2 = base.Columns["tajima2"];
            }
            
            /// <summary>
            /// Creates the 37 columns in a fixed order, which sets the ordinals AddJibaiRate3Row
            /// depends on, then adds the key constraint and marks the key columns non-nullable. No
            /// column here has a default value or expression.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element writes the value as a child element rather than an attribute
                // in XML output, and the null expression makes the column a stored column rather
                // than a computed one.
                this.columnarea_kbn = new global::System.Data.DataColumn("area_kbn", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarea_kbn);
                this.columndate = new global::System.Data.DataColumn("date", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate);
                this.columnmonth = new global::System.Data.DataColumn("month", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmonth);
                this.columnnoriaieigyou = new global::System.Data.DataColumn("noriaieigyou", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnoriaieigyou);
                this.columnnoriaijika = new global::System.Data.DataColumn("noriaijika", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnoriaijika);
                this.columneigyoujouyouA = new global::System.Data.DataColumn("eigyoujouyouA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneigyoujouyouA);
                this.columneigyoujouyouB = new global::System.Data.DataColumn("eigyoujouyouB", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneigyoujouyouB);
                this.columneigyoujouyouC = new global::System.Data.DataColumn("eigyoujouyouC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneigyoujouyouC);
                this.columneigyoujouyouD = new global::System.Data.DataColumn("eigyoujouyouD", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneigyoujouyouD);
                this.columnjikajouyou = new global::System.Data.DataColumn("jikajouyou", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjikajouyou);
                this.columnhukaeigyouover = new global::System.Data.DataColumn("hukaeigyouover", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhukaeigyouover);
                this.columnhukaeigyouunder = new global::System.Data.DataColumn("hukaeigyouunder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhukaeigyouunder);
                this.columnhukajikaover = new global::System.Data.DataColumn("hukajikaover", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhukajikaover);
                this.columnhukajikaunder = new global::System.Data.DataColumn("hukajikaunder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhukajikaunder);
                this.columnshoukaeigyou = new global::System.Data.DataColumn("shoukaeigyou", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshoukaeigyou);
                this.columnshoukajika = new global::System.Data.DataColumn("shoukajika", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshoukajika);
                this.columnshouni = new global::System.Data.DataColumn("shouni", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshouni);
                this.columnkeitai = new global::System.Data.DataColumn("keitai", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkeitai);
                this.columnkeigai = new global::System.Data.DataColumn("keigai", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkeigai);
                this.columngentuki = new global::System.Data.DataColumn("gentuki", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngentuki);
                this.columntoku = new global::System.Data.DataColumn("toku", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntoku);
                this.columnkinkyu = new global::System.Data.DataColumn("kinkyu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkinkyu);
                this.columnshouhinA = new global::System.Data.DataColumn("shouhinA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshouhinA);
                this.columnshouhinB = new global::System.Data.DataColumn("shouhinB", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshouhinB);
                this.columnshouhinCtai = new global::System.Data.DataColumn("shouhinCtai", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshouhinCtai);
                this.columnshouhinCgai = new global::System.Data.DataColumn("shouhinCgai", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshouhinCgai);
                this.columntokuA = new global::System.Data.DataColumn("tokuA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntokuA);
                this.columntokuB = new global::System.Data.DataColumn("tokuB", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntokuB);
                this.columntokuCA = new global::System.Data.DataColumn("tokuCA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntokuCA);
                this.columntokuCB = new global::System.Data.DataColumn("tokuCB", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntokuCB);
                this.columntokuCC = new global::System.Data.DataColumn("tokuCC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntokuCC);
                this.columntokuCD = new global::System.Data.DataColumn("tokuCD", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntokuCD);
                this.columnhiken = new global::System.Data.DataColumn("hiken", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhiken);
                this.columnhikentai = new global::System.Data.DataColumn("hikentai", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhikentai);
                this.columnhikengai = new global::System.Data.DataColumn("hikengai", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhikengai);
                this.columntajima1 = new global::System.Data.DataColumn("tajima1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntajima1);
                this.columntajima2 = new global::System.Data.DataColumn("tajima2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntajima2);
                // The true flag makes Constraint1 the primary key, which Rows.Find and
                // FindByarea_kbndatemonth require, and rejects two rows with equal (area_kbn,
                // date, month). For example, (1, 100, 4) and (1, 100, 5) can coexist, but adding
                // (1, 100, 4) a second time throws.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnarea_kbn,
                                this.columndate,
                                this.columnmonth}, true));
                // Disallows DBNull in the key columns, so a row added while any of them is
                // unassigned is rejected.
                this.columnarea_kbn.AllowDBNull = false;
                this.columndate.AllowDBNull = false;
                this.columnmonth.AllowDBNull = false;
            }
            
            /// <summary>
            /// Returns a detached row shaped by this table, with each column holding DBNull until
            /// assigned, since InitClass sets no default values. The row joins the table only
            /// through AddJibaiRate3Row or Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JibaiRate3Row NewJibaiRate3Row() {
                return ((JibaiRate3Row)(this.NewRow()));
            }
            
            /// <summary>
            /// The base calls this for each row it creates, so rows made by NewRow, by loading or
            /// by merging are all JibaiRate3Row; the casts in this class depend on that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new JibaiRate3Row(builder);
            }
            
            /// <summary>
            /// Reports the typed row class to the base, which uses it when it creates arrays of
            /// rows for this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(JibaiRate3Row);
            }
            
            /// <summary>
            /// Runs the base first, which raises the untyped RowChanged event, then raises the
            /// typed event with the same row cast to JibaiRate3Row and the same action. With no
            /// subscribers, no event object is created.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.JibaiRate3RowChanged != null)) {
                    this.JibaiRate3RowChanged(this, new JibaiRate3RowChangeEvent(((JibaiRate3Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// RowChanging fires before a change is committed, so a handler that throws here stops
            /// the change. Untyped handlers run before typed ones, in the same order as
            /// OnRowChanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.JibaiRate3RowChanging != null)) {
                    this.JibaiRate3RowChanging(this, new JibaiRate3RowChangeEvent(((JibaiRate3Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a delete. The row is then in Deleted state, so reading its current
            /// values through the typed properties throws DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.JibaiRate3RowDeleted != null)) {
                    this.JibaiRate3RowDeleted(this, new JibaiRate3RowChangeEvent(((JibaiRate3Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a delete, while the row's current values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.JibaiRate3RowDeleting != null)) {
                    this.JibaiRate3RowDeleting(this, new JibaiRate3RowChangeEvent(((JibaiRate3Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and accepts the change at once, so the table keeps no
            /// Deleted record of it; calling Delete on the row instead keeps it marked as Deleted
            /// until AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveJibaiRate3Row(JibaiRate3Row row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table on its own. Its content is any number of elements from
            /// the XML Schema namespace followed by at least one element from the diffgram
            /// namespace, and it carries fixed attributes for the DataSet namespace and the table
            /// type. The DataSet schema is added to the set once, as in GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsJibaiRate3 ds = new dsJibaiRate3();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how an XmlSchema particle represents an unbounded maxOccurs,
                // so any number of schema elements may appear; MinOccurs 0 allows none.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // At least one diffgram element is required; Lax processing validates it only
                // where a matching declaration is available.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed values pin the namespace attribute to this DataSet's namespace and
                // tableTypeName to JibaiRate3DataTable; any other value fails validation against
                // this type.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "JibaiRate3DataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same duplicate check as the DataSet provider: an existing schema for the
                // namespace that writes out byte-identical means nothing is added.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Stops at the first mismatching byte or at the end of s1; only a
                                // full pass leaves Position equal to Length, which counts as a
                                // match.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no identical schema is registered, including when the namespace is
                // absent from the set.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class JibaiRate3Row : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning typed table, cached when the row is built so each property reaches its
            /// column field without casting Table each time. A row stays with the table it was
            /// created for.
            /// </summary>
            private JibaiRate3DataTable tableJibaiRate3;
            
            /// <summary>
            /// Rows are built by the table's NewRowFromBuilder, so Table is the typed table and
            /// this cast holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal JibaiRate3Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableJibaiRate3 = ((JibaiRate3DataTable)(this.Table));
            }
            
            /// <summary>
            /// Key column, read without a try. Reading it before any value is assigned, as on a
            /// fresh NewJibaiRate3Row, throws a raw InvalidCastException rather than
            /// StrongTypingException. Once the row is in the table, the key column can't be DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte area_kbn {
                get {
                    return ((byte)(this[this.tableJibaiRate3.area_kbnColumn]));
                }
                set {
                    this[this.tableJibaiRate3.area_kbnColumn] = value;
                }
            }
            
            /// <summary>
            /// Changing a key column on a row already in the table re-checks the primary key.
            /// Setting date so that the row's key equals another row's throws ConstraintException
            /// while EnforceConstraints is on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int date {
                get {
                    return ((int)(this[this.tableJibaiRate3.dateColumn]));
                }
                set {
                    this[this.tableJibaiRate3.dateColumn] = value;
                }
            }
            
            /// <summary>
            /// Byte in both the column and the property, so the type itself limits month to 0
            /// through 255.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte month {
                get {
                    return ((byte)(this[this.tableJibaiRate3.monthColumn]));
                }
                set {
                    this[this.tableJibaiRate3.monthColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull value fails the unboxing cast to int. The getter catches that
            /// InvalidCastException and rethrows it as StrongTypingException, with a message naming
            /// the table and column and the original as the inner exception. Call
            /// IsnoriaieigyouNull first when the value may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int noriaieigyou {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.noriaieigyouColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'noriaieigyou\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.noriaieigyouColumn] = value;
                }
            }
            
            /// <summary>
            /// The setter takes a plain int, so DBNull can only be stored through
            /// SetnoriaijikaNull; ordinal 4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int noriaijika {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.noriaijikaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'noriaijika\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.noriaijikaColumn] = value;
                }
            }
            
            /// <summary>
            /// eigyoujouyouA through eigyoujouyouD, ordinals 5 to 8, follow the same rule: int
            /// values, DBNull allowed in the column, and a DBNull read raises
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int eigyoujouyouA {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.eigyoujouyouAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'eigyoujouyouA\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.eigyoujouyouAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int eigyoujouyouB {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.eigyoujouyouBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'eigyoujouyouB\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.eigyoujouyouBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int eigyoujouyouC {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.eigyoujouyouCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'eigyoujouyouC\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.eigyoujouyouCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int eigyoujouyouD {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.eigyoujouyouDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'eigyoujouyouD\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.eigyoujouyouDColumn] = value;
                }
            }
            
            /// <summary>
            /// Ordinal 9. It has the same cast and exception handling as the other nullable
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int jikajouyou {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.jikajouyouColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'jikajouyou\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.jikajouyouColumn] = value;
                }
            }
            
            /// <summary>
            /// The four huka properties, ordinals 10 to 13, read and write their columns
            /// independently; no bound or ordering between the over and under values is enforced
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int hukaeigyouover {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.hukaeigyouoverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'hukaeigyouover\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.hukaeigyouoverColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int hukaeigyouunder {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.hukaeigyouunderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'hukaeigyouunder\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.hukaeigyouunderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int hukajikaover {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.hukajikaoverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'hukajikaover\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.hukajikaoverColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int hukajikaunder {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.hukajikaunderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'hukajikaunder\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.hukajikaunderColumn] = value;
                }
            }
            
            /// <summary>
            /// shoukaeigyou and shoukajika are ordinals 14 and 15. A getter fails only on DBNull,
            /// never on a zero value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int shoukaeigyou {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.shoukaeigyouColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'shoukaeigyou\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.shoukaeigyouColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int shoukajika {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.shoukajikaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'shoukajika\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.shoukajikaColumn] = value;
                }
            }
            
            /// <summary>
            /// Ordinal 16. Assigning the same value again still raises the row-change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int shouni {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.shouniColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'shouni\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.shouniColumn] = value;
                }
            }
            
            /// <summary>
            /// keitai and keigai are ordinals 17 and 18.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int keitai {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.keitaiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'keitai\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.keitaiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int keigai {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.keigaiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'keigai\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.keigaiColumn] = value;
                }
            }
            
            /// <summary>
            /// Ordinal 19.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int gentuki {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.gentukiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'gentuki\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.gentukiColumn] = value;
                }
            }
            
            /// <summary>
            /// toku is a column of its own at ordinal 20, separate from tokuA through tokuCD; none
            /// of these properties derives its value from another.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int toku {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.tokuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'toku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.tokuColumn] = value;
                }
            }
            
            /// <summary>
            /// Ordinal 21.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int kinkyu {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.kinkyuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'kinkyu\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.kinkyuColumn] = value;
                }
            }
            
            /// <summary>
            /// shouhinA through shouhinCgai, ordinals 22 to 25, have no relation enforced between
            /// them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int shouhinA {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.shouhinAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'shouhinA\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.shouhinAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int shouhinB {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.shouhinBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'shouhinB\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.shouhinBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int shouhinCtai {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.shouhinCtaiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'shouhinCtai\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.shouhinCtaiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int shouhinCgai {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.shouhinCgaiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'shouhinCgai\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.shouhinCgaiColumn] = value;
                }
            }
            
            /// <summary>
            /// tokuA through tokuCD are ordinals 26 to 31.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tokuA {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.tokuAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'tokuA\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.tokuAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tokuB {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.tokuBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'tokuB\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.tokuBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tokuCA {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.tokuCAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'tokuCA\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.tokuCAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tokuCB {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.tokuCBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'tokuCB\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.tokuCBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tokuCC {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.tokuCCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'tokuCC\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.tokuCCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tokuCD {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.tokuCDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'tokuCD\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.tokuCDColumn] = value;
                }
            }

            /// <summary>
            /// hiken, hikentai and hikengai are ordinals 32 to 34, each stored independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int hiken {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.hikenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'hiken\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.hikenColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int hikentai {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.hikentaiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'hikentai\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.hikentaiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int hikengai {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.hikengaiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'hikengai\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.hikengaiColumn] = value;
                }
            }

            /// <summary>
            /// tajima1 and tajima2 are the last two columns, ordinals 35 and 36, and the last two
            /// arguments of AddJibaiRate3Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tajima1 {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.tajima1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'tajima1\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.tajima1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tajima2 {
                get {
                    try {
                        return ((int)(this[this.tableJibaiRate3.tajima2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'JibaiRate3\' にある列 \'tajima2\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableJibaiRate3.tajima2Column] = value;
                }
            }

			/// <summary>
			/// Use this before the typed getter: it returns true for DBNull without throwing,
			/// whereas the getter throws StrongTypingException on the same value.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnoriaieigyouNull() {
                return this.IsNull(this.tableJibaiRate3.noriaieigyouColumn);
            }
            
            /// <summary>
            /// Stores DBNull, which the column accepts because only the key columns disallow it. On
            /// a row in the table this raises the row-change events and marks an Unchanged row as
            /// Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnoriaieigyouNull() {
                this[this.tableJibaiRate3.noriaieigyouColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnoriaijikaNull() {
                return this.IsNull(this.tableJibaiRate3.noriaijikaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnoriaijikaNull() {
                this[this.tableJibaiRate3.noriaijikaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Is and Set Null pairs exist only for the 34 nullable columns; the three key columns
            /// have none, because they can't hold DBNull once the row is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IseigyoujouyouANull() {
                return this.IsNull(this.tableJibaiRate3.eigyoujouyouAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteigyoujouyouANull() {
                this[this.tableJibaiRate3.eigyoujouyouAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IseigyoujouyouBNull() {
                return this.IsNull(this.tableJibaiRate3.eigyoujouyouBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteigyoujouyouBNull() {
                this[this.tableJibaiRate3.eigyoujouyouBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IseigyoujouyouCNull() {
                return this.IsNull(this.tableJibaiRate3.eigyoujouyouCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteigyoujouyouCNull() {
                this[this.tableJibaiRate3.eigyoujouyouCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IseigyoujouyouDNull() {
                return this.IsNull(this.tableJibaiRate3.eigyoujouyouDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteigyoujouyouDNull() {
                this[this.tableJibaiRate3.eigyoujouyouDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjikajouyouNull() {
                return this.IsNull(this.tableJibaiRate3.jikajouyouColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjikajouyouNull() {
                this[this.tableJibaiRate3.jikajouyouColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The huka pairs let each of the four values be cleared independently of the others.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshukaeigyouoverNull() {
                return this.IsNull(this.tableJibaiRate3.hukaeigyouoverColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethukaeigyouoverNull() {
                this[this.tableJibaiRate3.hukaeigyouoverColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshukaeigyouunderNull() {
                return this.IsNull(this.tableJibaiRate3.hukaeigyouunderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethukaeigyouunderNull() {
                this[this.tableJibaiRate3.hukaeigyouunderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshukajikaoverNull() {
                return this.IsNull(this.tableJibaiRate3.hukajikaoverColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethukajikaoverNull() {
                this[this.tableJibaiRate3.hukajikaoverColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshukajikaunderNull() {
                return this.IsNull(this.tableJibaiRate3.hukajikaunderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethukajikaunderNull() {
                this[this.tableJibaiRate3.hukajikaunderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshoukaeigyouNull() {
                return this.IsNull(this.tableJibaiRate3.shoukaeigyouColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshoukaeigyouNull() {
                this[this.tableJibaiRate3.shoukaeigyouColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshoukajikaNull() {
                return this.IsNull(this.tableJibaiRate3.shoukajikaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshoukajikaNull() {
                this[this.tableJibaiRate3.shoukajikaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Clearing with SetshouniNull and then reading shouni throws StrongTypingException;
            /// IsshouniNull reports the state without throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshouniNull() {
                return this.IsNull(this.tableJibaiRate3.shouniColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshouniNull() {
                this[this.tableJibaiRate3.shouniColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskeitaiNull() {
                return this.IsNull(this.tableJibaiRate3.keitaiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkeitaiNull() {
                this[this.tableJibaiRate3.keitaiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskeigaiNull() {
                return this.IsNull(this.tableJibaiRate3.keigaiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkeigaiNull() {
                this[this.tableJibaiRate3.keigaiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgentukiNull() {
                return this.IsNull(this.tableJibaiRate3.gentukiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgentukiNull() {
                this[this.tableJibaiRate3.gentukiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstokuNull() {
                return this.IsNull(this.tableJibaiRate3.tokuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettokuNull() {
                this[this.tableJibaiRate3.tokuColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Like the other Set Null methods, this one goes through the row indexer, so
            /// constraint checks and change tracking apply as they would for any assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskinkyuNull() {
                return this.IsNull(this.tableJibaiRate3.kinkyuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkinkyuNull() {
                this[this.tableJibaiRate3.kinkyuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshouhinANull() {
                return this.IsNull(this.tableJibaiRate3.shouhinAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshouhinANull() {
                this[this.tableJibaiRate3.shouhinAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshouhinBNull() {
                return this.IsNull(this.tableJibaiRate3.shouhinBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshouhinBNull() {
                this[this.tableJibaiRate3.shouhinBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshouhinCtaiNull() {
                return this.IsNull(this.tableJibaiRate3.shouhinCtaiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshouhinCtaiNull() {
                this[this.tableJibaiRate3.shouhinCtaiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshouhinCgaiNull() {
                return this.IsNull(this.tableJibaiRate3.shouhinCgaiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshouhinCgaiNull() {
                this[this.tableJibaiRate3.shouhinCgaiColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The toku pairs check and clear each of the six tokuA through tokuCD columns on its
            /// own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstokuANull() {
                return this.IsNull(this.tableJibaiRate3.tokuAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettokuANull() {
                this[this.tableJibaiRate3.tokuAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstokuBNull() {
                return this.IsNull(this.tableJibaiRate3.tokuBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettokuBNull() {
                this[this.tableJibaiRate3.tokuBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstokuCANull() {
                return this.IsNull(this.tableJibaiRate3.tokuCAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettokuCANull() {
                this[this.tableJibaiRate3.tokuCAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstokuCBNull() {
                return this.IsNull(this.tableJibaiRate3.tokuCBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettokuCBNull() {
                this[this.tableJibaiRate3.tokuCBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstokuCCNull() {
                return this.IsNull(this.tableJibaiRate3.tokuCCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettokuCCNull() {
                this[this.tableJibaiRate3.tokuCCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstokuCDNull() {
                return this.IsNull(this.tableJibaiRate3.tokuCDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettokuCDNull() {
                this[this.tableJibaiRate3.tokuCDColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The hiken pairs cover the columns at ordinals 32 to 34.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshikenNull() {
                return this.IsNull(this.tableJibaiRate3.hikenColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethikenNull() {
                this[this.tableJibaiRate3.hikenColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshikentaiNull() {
                return this.IsNull(this.tableJibaiRate3.hikentaiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethikentaiNull() {
                this[this.tableJibaiRate3.hikentaiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshikengaiNull() {
                return this.IsNull(this.tableJibaiRate3.hikengaiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethikengaiNull() {
                this[this.tableJibaiRate3.hikengaiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istajima1Null() {
                return this.IsNull(this.tableJibaiRate3.tajima1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settajima1Null() {
                this[this.tableJibaiRate3.tajima1Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Last pair, for ordinal 36, the final column of the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istajima2Null() {
                return this.IsNull(this.tableJibaiRate3.tajima2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settajima2Null() {
                this[this.tableJibaiRate3.tajima2Column] = global::System.Convert.DBNull;
            }
		}
		
		/// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class JibaiRate3RowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row and action captured when the table raises a typed event; neither can be changed
            /// after construction.
            /// </summary>
            private JibaiRate3Row eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Called by the table's OnRow overrides with the row cast to the typed class and the
            /// action passed on from the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JibaiRate3RowChangeEvent(JibaiRate3Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JibaiRate3Row Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction from the base event, such as Add, Change or Delete, passed through
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Handler signature for the four typed row events; the sender is the JibaiRate3DataTable
        /// that raises the event.
        /// </summary>
        public delegate void JibaiRate3RowChangeEventHandler(object sender, JibaiRate3RowChangeEvent e);
    }
}
