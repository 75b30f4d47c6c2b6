namespace Lib.Permission
{
    /// <summary>What the user may do on a form; the navigator enables its buttons from it.</summary>
    public class CanUser
    {
        public bool CanView { get; set; } = true;
        public bool CanInsert { get; set; } = true;
        public bool CanUpdate { get; set; } = true;
        public bool CanDelete { get; set; } = true;
        public bool CanPrint { get; set; } = true;
        public CanUser() { }
        public CanUser(bool view, bool insert, bool update, bool delete, bool print)
        { CanView = view; CanInsert = insert; CanUpdate = update; CanDelete = delete; CanPrint = print; }
        public static CanUser operator &(CanUser a, CanUser b) => new CanUser(a.CanView && b.CanView, a.CanInsert && b.CanInsert,
            a.CanUpdate && b.CanUpdate, a.CanDelete && b.CanDelete, a.CanPrint && b.CanPrint);
    }

    /// <summary>The user's price rights, reached on a form as Permission.</summary>
    public class UserPermission
    {
        public bool CanShowBenefit { get; set; } = true;
        public bool CanShowBuy { get; set; } = true;
        public bool PriceLimitFinished { get; set; }
    }
}
