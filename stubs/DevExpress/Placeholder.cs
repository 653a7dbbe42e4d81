// Stand-in for DevExpress (namespace root only), written from the callers.
namespace DevExpress.Data { }
