namespace gLabel { }
