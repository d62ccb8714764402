namespace presentation { }
