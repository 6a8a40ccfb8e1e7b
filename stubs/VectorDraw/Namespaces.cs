namespace VectorDraw { }
