namespace MinoTia.EVS.CTSLoader {
}
