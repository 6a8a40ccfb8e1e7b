namespace SubSystems { }
