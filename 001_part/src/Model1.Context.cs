namespace ModelFirstApproach {
    public partial class Model1Container : global::System.Data.Entity.DbContext {
        public Model1Container() : base("name=Model1Container") {
        }
        public object Employees {
            get {
                object result = employees;
                return result;
            }
            set {
                employees = value;
            }
        }
        protected override void OnModelCreating(global::System.Data.Entity.DbModelBuilder modelBuilder) {
            throw new global::System.Data.Entity.Infrastructure.UnintentionalCodeFirstException();
        }
    }
}
