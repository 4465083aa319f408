<%-- Stand-in for the licence service (always refuses): the service class is compiled into bin/OtomasyonServisi.dll (stubs/WebService). --%>
<%@ WebService Language="C#" Class="OtomasyonServisi.LisansKontrol.DepologiLisans" %>
